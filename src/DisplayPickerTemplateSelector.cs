/*
 * Chooses an item template by where the item is shown: inside a ComboBoxItem container it gets
 * DropDownTemplate, anywhere else SelectionTemplate.
 */
namespace DesktopDlnaCast.App
{
    public sealed class DisplayPickerTemplateSelector : global::Microsoft.UI.Xaml.Controls.DataTemplateSelector
    {
        public global::Microsoft.UI.Xaml.DataTemplate SelectionTemplate { get; set; }
        public global::Microsoft.UI.Xaml.DataTemplate DropDownTemplate { get; set; }

        protected override global::Microsoft.UI.Xaml.DataTemplate SelectTemplateCore(object item, global::Microsoft.UI.Xaml.DependencyObject container)
        {
            // Only the container's type decides; the item is never inspected, so both templates
            // receive the same data objects.
            if (container is global::Microsoft.UI.Xaml.Controls.ComboBoxItem)
            {
                return DropDownTemplate;
            }
            return SelectionTemplate;
        }
    }
}
