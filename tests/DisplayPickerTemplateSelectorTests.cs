/*
 * Checks, as a script built against the app project, which template the display picker selector
 * returns for each container kind.
 */
#:project ../src
#:property TargetFramework=net10.0-windows10.0.19041.0
#:property EnableWindowsTargeting=true
#:property PublishAot=false
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DesktopDlnaCast.App;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

// WinUI constructors need Windows: make the objects without them.
static T Make<T>() => (T)RuntimeHelpers.GetUninitializedObject(typeof(T));

// Reaches the non-public SelectTemplateCore by name, with the selector passed as the instance
// argument.
[UnsafeAccessor(UnsafeAccessorKind.Method, Name = "SelectTemplateCore")]
static extern DataTemplate Select(DisplayPickerTemplateSelector selector, object item, DependencyObject container);

var selector = Make<DisplayPickerTemplateSelector>();
selector.SelectionTemplate = Make<DataTemplate>();
selector.DropDownTemplate = Make<DataTemplate>();
// Both checks pass the same item, so only the container type differs: combo box items get the
// drop-down template.
Trace.Assert(ReferenceEquals(Select(selector, "", Make<ComboBoxItem>()), selector.DropDownTemplate));
Trace.Assert(ReferenceEquals(Select(selector, "", Make<ContentPresenter>()), selector.SelectionTemplate));
Console.WriteLine("1 passed, 0 failed");
