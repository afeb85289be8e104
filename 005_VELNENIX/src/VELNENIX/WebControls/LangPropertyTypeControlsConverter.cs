using System.ComponentModel;

namespace VELNENIX.WebControls
{
    /// <summary>
    /// Supplies the fixed language codes the designer offers for DateTextBox.Lang; the chosen code
    /// is passed to the client script as its lang option.
    /// </summary>
    public class LangPropertyTypeControlsConverter : StringConverter
    {
        /// <summary>Returns an array of strings  </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            System.Collections.ArrayList values = new System.Collections.ArrayList();
            values.Add("en");
            values.Add("zh-cn");
            values.Add("zh-tw");
            return new StandardValuesCollection(values);

        }        
        /// <summary>
        /// Returning true limits the property grid to a drop-down of these values only.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            //Treat list as exclusive so  that no other values are allowed in the designer.
            return true;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            //Display data in designer with specified list
            return true;
        }        
    }
}
