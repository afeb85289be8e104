/*
 * Supplies the fixed language list en, zh-cn and zh-tw that the designer shows for
 * DateTextBox.Lang through its TypeConverter attribute.
 */
using System.Collections;
using System.ComponentModel;

namespace Garneno.Common
{
    public class LangPropertyTypeControlsConverter : StringConverter
    {
        //填充下拉列表
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {   //ArrayList用来存储要显示的列表项
            ArrayList items = new ArrayList();
            items.Add("en");
            items.Add("zh-cn");
            items.Add("zh-tw");
            return new StandardValuesCollection(items);
        }

        /// <summary>
        /// Returning true makes the designer accept only these three entries rather than free text;
        /// the drop-down itself comes from GetStandardValuesSupported.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {   //该列表解释，你现在所看到的属性栏中的属性只可选不可手动输入
            return true;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {   //该列表解释，你现在看到的属性栏中的属性带有下拉列表
            return true;
        }
    }
}
