/*
 * A DatePicker that clears the empty-field watermark text on every render. It reaches WPF's
 * private "_textBox" field and the non-public "Watermark" property by reflection. If either member
 * cannot be found, nothing is changed.
 */
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Buchungssoftware.Controls
{
    public class DatePickerEx : DatePicker
    {
        protected override void OnRender(System.Windows.Media.DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            // The lookups rely on internal member names, and the null checks turn the override
            // into a no-op when those names are missing.
            FieldInfo textBoxRef = typeof(DatePicker).GetField("_textBox", BindingFlags.Instance | BindingFlags.NonPublic);
            if (textBoxRef != null)
            {
                DatePickerTextBox textBox = (DatePickerTextBox)textBoxRef.GetValue(this);
                PropertyInfo watermarkRef = typeof(DatePickerTextBox).GetProperty("Watermark", BindingFlags.Instance | BindingFlags.NonPublic);
                if (watermarkRef != null)
                {
                    watermarkRef.SetValue(textBox, string.Empty, null);
                }
            }
        }
    }
}
