/*
 * Extends the text box with a client-side date picker and maps its text to and from a DateTime. At
 * prerender it registers the picker script once per page. It also builds an onclick call from
 * DateFormat, ShowWeek, DoubleCalendar, Lang and Skin, which are all kept in ViewState. Setting
 * Text rebuilds RealDateString from the Year to Second getters, which slice Text where their
 * tokens sit in DateFormat; CalendarDate parses that string. A format holding "yyy" but not "yyyy"
 * is read as a three-digit year counted from 1911.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.IO;
using System.ComponentModel;

namespace VELNENIX.WebControls
{
    /// <summary>
    /// The member name, not its number, is written as the picker's skin option; Default leaves the
    /// option out of the call.
    /// </summary>
    public enum SkinType
    {
        Default = 0,
        whyGreen = 1,
        blue = 2,
        blueFresh = 3,
        ext = 4,
        simple = 5,
        YcloudRed = 6,
    }
    /// <summary>
    /// Displays a date and time picker composed of a text box, and a clickable object that opens an extra window with calendar and time selection elements.
    /// </summary>
    [
    ToolboxData("<{0}:DateTextBox runat=server></{0}:DateTextBox>")
    , DefaultProperty("Text")
    ]
    public class DateTextBox : TextBox
    {
        protected override void OnPreRender(EventArgs e)
        {
            ClientScriptManager cs = Page.ClientScript;

            // The key is shared by every instance, so a page with several of these controls
            // includes the script once.
            if (!cs.IsClientScriptBlockRegistered("DateTextBoxJavaScript"))
            {
                string scriptFile = ResolveUrl("~/WebControls/DatePicker/WdatePicker.js");
                // The file must exist on disk under the application root, or prerender throws
                // before anything is registered.
                if (!File.Exists(Page.Server.MapPath(scriptFile)))
                {
                    throw new Exception("You need to copy the WebControls folder to the root of your web application. DateTimeTextBox requires the client-script file WdatePicker.js located in ~/WebControls/DatePicker (~/ being the root of your web-app)");
                }
                // The path is taken from the application root, so pages in subfolders load it too.
                cs.RegisterClientScriptBlock(GetType(), "DateTextBoxJavaScript", "<script type='text/javascript' src='" + scriptFile + "'></script>\n");
            }
            // Booleans are lowercased to match JavaScript literals; DateFormat, Lang and a skin other
            // than the default are inserted into single quotes as they stand.
            string script = "WdatePicker({doubleCalendar:" + DoubleCalendar.ToString().ToLower() + ",dateFmt:'" + DateFormat + "',isShowWeek:" + ShowWeek.ToString().ToLower() + ",lang:'" + Lang + "'" + (Skin == SkinType.Default ? "" : ",skin:'" + Skin + "'") + "})";

            // The call is rebuilt on each prerender from the current property values, so changes
            // made earlier in the page cycle are picked up.
            this.Attributes.Add("onclick", script);

            //设置CSS
            CssClass = "Wdate";

            // CssClass was set to "Wdate" just before this, on each prerender, so a class given in
            // markup does not reach the output.
            base.OnPreRender(e);
        }

        /// <summary>
        /// Writes the text, HTML-encoded, as element content.
        /// </summary>
        protected override void RenderContents(System.Web.UI.HtmlTextWriter output)
        {
            output.Write(System.Web.HttpUtility.HtmlEncode(this.Text));
        }

        #region ""
        [Category("DateIimePicker")]
        [DefaultValue("yyyy-MM-dd")]
        [Description("Input Date Format For Display,DEMO:'yyyy/MM/dd'")]
        [DisplayName("Date Format")]
        public string DateFormat
        {
            get
            {
                // Unset means "yyyy-MM-dd". The format also decides how Text is sliced into parts
                // and how CalendarDate writes Text.
                return ViewState["DateFormat"] == null ? "yyyy-MM-dd" : ViewState["DateFormat"].ToString();
            }
            set
            {
                ViewState["DateFormat"] = value;
            }
        }
        [
        Description("TWDate"),
        Category("Appearance"),
        Browsable(true)
        ]
        private bool IsTWDate
        {
            get
            {
                // True only for a three-digit year token: "yyy-MM-dd" gives true, while
                // "yyyy-MM-dd" and "yy-MM-dd" give false.
                if (DateFormat.IndexOf("yyyy") < 0 && DateFormat.IndexOf("yyy") >= 0)
                {
                    return true;
                }
                return false;
            }
        }

        [
        Category("DateIimePicker"),
        Description("Show The Week Of Year"),
        DefaultValue(true),
        DisplayName("Display Week")
        ]
        public bool ShowWeek
        {
            get
            {
                // Unset defaults to true, matching DefaultValue; DoubleCalendar below defaults to
                // false.
                return ViewState["ShowWeek"] == null || (bool)ViewState["ShowWeek"];
            }
            set
            {
                ViewState["ShowWeek"] = value;
            }
        }

        [
        Category("DateIimePicker"),
        DisplayName("Double Month"),
        Description("Set to Display Double Months or Not"),
        DefaultValue(false)
        ]
        public bool DoubleCalendar
        {
            get
            {
                return ViewState["DoubleCalendar"] != null && (bool)ViewState["DoubleCalendar"];
            }
            set
            {
                ViewState["DoubleCalendar"] = value;
            }
        } 
        #endregion

        #region ""
        [
        Category("DateIimePicker"),
        Description("DateTime? Value"),
        DefaultValue(""),
        Browsable(true),
        DisplayName("DateTime")
        ]
        public DateTime? CalendarDate
        {
            get
            {
                // Empty Text means no date, even if an older RealDateString is still in ViewState.
                // Otherwise, a RealDateString that does not parse makes Convert.ToDateTime throw.
                if (!string.IsNullOrEmpty(this.Text))
                {
                    return Convert.ToDateTime(RealDateString);     
                }
                return null;                
            }
            set
            {
                // Three-digit year formats get the year minus 1911: 2023-03-05 becomes "112-03-05"
                // for "yyy-MM-dd".
                if (IsTWDate)
                {
                    // A null nullable turns into an empty string here, so assigning null clears
                    // Text.
                    if (!string.IsNullOrEmpty(value.ToString()))
                    {
                        Text = Convert.ToDateTime(value).AddYears(-1911).ToString(DateFormat);                        
                    }
                    else
                    {
                        Text = "";
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(value.ToString()))
                    {
                        // DateTime.MinValue is treated like no date and shown as empty text.
                        Text = (Convert.ToDateTime(value) == System.DateTime.MinValue) ? "" : Convert.ToDateTime(value).ToString(DateFormat);
                    }
                    else
                    {
                        Text = "";
                    }
                }
                // The RealDateString setter ignores the value given and rebuilds the string from
                // the parts of Text, so Text has to be assigned above first.
                RealDateString = Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss");          
            }
        }

        [
        Category("DateIimePicker"),
        Description(""),
        DefaultValue(""),
        Browsable(false),
        DisplayName("West Year Date Text")
        ]
        public string RealDateString
        {
            get
            {
                // Unset is an empty string; only the setter's rebuilt form is ever stored.
                return ViewState["RealDateString"] == null ? "" : ViewState["RealDateString"].ToString();
            }
            set
            {
                // Parts are joined as year-month-day hour:minute:second. A missing date part is
                // dropped along with its separator, while a missing hour, minute or second becomes
                // "00". For "yyyy-MM-dd HH:mm" and Text "2024-01-09 14:30" this gives "2024-01-09
                // 14:30:00"; for "yyy-MM-dd" and "112-03-05" it gives "2023-03-05 00:00:00".
                string dateFormatStr = "";
                if (!string.IsNullOrEmpty(Year))
                {
                    dateFormatStr = Year;
                }
                if (!string.IsNullOrEmpty(Month))
                {
                    dateFormatStr = dateFormatStr + "-" + Month;
                }
                if (!string.IsNullOrEmpty(Day))
                {
                    dateFormatStr = dateFormatStr + "-" + Day;
                }
                if (!string.IsNullOrEmpty(Hour))
                {
                    dateFormatStr = dateFormatStr + " " + Hour;
                }
                else
                {
                    dateFormatStr = dateFormatStr + " " + "00";
                }
                if (!string.IsNullOrEmpty(Minute))
                {
                    dateFormatStr = dateFormatStr + ":" + Minute;
                }
                else
                {
                    dateFormatStr = dateFormatStr + ":" + "00";
                }
                if (!string.IsNullOrEmpty(Second))
                {
                    dateFormatStr = dateFormatStr + ":" + Second;
                }
                else
                {
                    dateFormatStr = dateFormatStr + ":" + "00";
                }
                ViewState["RealDateString"] = dateFormatStr;              
            }
        }
        [
        Category("DateIimePicker"),
        Description(""),
        DefaultValue(""),
        DisplayName("Date Text"),
        Browsable(true)
        ]
        public string CalendarDateText
        {
            get
            {
                // Null prints as an empty string; otherwise the value prints in the current
                // culture's default date and time form.
                return CalendarDate.ToString();
            }
            set
            {
                // Empty input only clears Text and leaves RealDateString untouched; CalendarDate
                // still reads null because Text is empty.
                if (!string.IsNullOrEmpty(value))
                {
                    CalendarDate = Convert.ToDateTime(value);
                }
                else
                {
                    Text = "";
                }
            }
        } 
        #endregion

        [
        Category("DateIimePicker"),
        Description("Select Date Control Languege"),
        DefaultValue("zh-cn"),
        DisplayName("Languege"),
        TypeConverterAttribute(typeof(VELNENIX.WebControls.LangPropertyTypeControlsConverter))
        ]
        public string Lang
        {
            get
            {
                object l = this.ViewState["Lang"];
                // Unset means "zh-cn"; the value goes into the picker call inside quotes.
                return (l == null) ? "zh-cn" : (string)l;
            }
            set
            {
                this.ViewState["Lang"] = value;
            }
        }

        [
        Category("DateIimePicker"),
        Description("Select Date Control Skin"),
        DefaultValue(0),       
        DisplayName("Skin")
        ]
        public SkinType Skin
        {
            get
            {
                object s = this.ViewState["Skin"];
                // Unset falls back to Default, which adds no skin option.
                return (s == null) ? SkinType.Default : (SkinType)s;
            }
            set
            {
                this.ViewState["Skin"] = value;
            }
        }

        [
        Category("Appearance"),
        DefaultValue(""),
        Bindable(true),
        Localizable(true)
        ]
        public override string Text
        {
            get
            {
                // This reads ViewState directly, so an unset value is an empty string.
                string s = (string)this.ViewState["Text"];
                return (s == null) ? String.Empty : s;
            }
            set
            {
                // Only non-empty text refreshes RealDateString. Its setter ignores the value
                // passed and reads the parts back from the Text just stored.
                this.ViewState["Text"] = value;
                if (IsTWDate)
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        RealDateString = value;
                    }
                }
                else {
                    if (!string.IsNullOrEmpty(value))
                    {
                        RealDateString = value;
                    }
                }
            }
        }

        #region Date
        [Browsable(false),
        Category("DateIimePicker"),
        Description(""),
        DefaultValue("")
        ,DisplayName("Year")]
        public string Year
        {
            get
            {
                string s = string.Empty;
                if (IsTWDate)
                {
                    // Three digits at the token's place are read as a year from 1911: "112" gives
                    // "2023".
                    int index = DateFormat.IndexOf("yyy");
                    int year;
                    // Text must match DateFormat character for character. A shorter text or
                    // non-digits there give no year.
                    if (index >= 0 && Text.Length >= index + 3 && int.TryParse(Text.Substring(index, 3), out year))
                    {
                        s = Convert.ToString(year + 1911);
                    }
                }
                else
                {
                    // The four characters are returned as they are, without checking that they are
                    // digits.
                    int index = DateFormat.IndexOf("yyyy");
                    if (index >= 0 && Text.Length >= index + 4)
                    {
                        s = Text.Substring(index, 4);
                    }
                }
                return (s == null) ? string.Empty : s;
            }
        }

        [Browsable(false),
        Category("DateIimePicker"),
        Description(""),
        DisplayName("Month"),
        DefaultValue("")
        ]
        public string Month
        {
            get
            {
                string s = string.Empty;
                // Case matters: "MM" is the month and "mm" the minute. Text must follow DateFormat
                // position for position; for "yyyy-MM-dd", the text "2024-1-9" yields "1-" as the
                // month and no day.
                int index = DateFormat.IndexOf("MM");
                if (index >= 0 && Text.Length >= index + 2)
                {
                    s = Text.Substring(index, 2);
                }
                return (s == null) ? string.Empty : s;
            }
        }

        [Browsable(false),
        Category("DateIimePicker"),
        Description(""),
        DefaultValue(""),
        DisplayName("Day")
        ]
        public string Day
        {
            get
            {
                string s = string.Empty;                
                // Same slicing as Month: two characters at the position of "dd" in DateFormat, or
                // empty when Text is shorter.
                int index = DateFormat.IndexOf("dd");
                if (index >= 0 && Text.Length >= index + 2)
                {
                    s = Text.Substring(index, 2);
                }
                return (s == null) ? string.Empty : s;
            }
        }

        #endregion

        #region Time
        [Browsable(false),
        Category("DateIimePicker"),
        Description(""),
        DisplayName("Hour"),
        DefaultValue("")
        ]
        public string Hour
        {
            get
            {
                string s = string.Empty;
                // A format without "HH" leaves this empty, and RealDateString puts "00" in its
                // place; "hh" is not looked for.
                int index = DateFormat.IndexOf("HH");
                if (index >= 0 && Text.Length >= index + 2)
                {
                    s = Text.Substring(index, 2);
                }
                return (s == null) ? string.Empty : s;
            }
        }

        [Browsable(false),
        Category("DateIimePicker"),
        Description(""),
        DisplayName("Minute"),
        DefaultValue("")
        ]
        public string Minute
        {
            get
            {
                string s = string.Empty;
                // Only lowercase "mm" matches, because this IndexOf compares case-sensitively; the
                // month token "MM" is not picked up.
                int index = DateFormat.IndexOf("mm");
                if (index >= 0 && Text.Length >= index + 2)
                {
                    s = Text.Substring(index, 2);
                }
                return (s == null) ? string.Empty : s;
            }
        }

        [Browsable(false),
        Category("DateIimePicker"),
        Description(""),
        DisplayName("Second"),
        DefaultValue("")
        ]
        public string Second
        {
            get
            {
                string s = string.Empty;
                // Like the other time parts, an absent "ss" token gives an empty string that
                // becomes "00" in RealDateString.
                int index = DateFormat.IndexOf("ss");
                if (index >= 0 && Text.Length >= index + 2)
                {
                    s = Text.Substring(index, 2);
                }
                return (s == null) ? string.Empty : s;
            }
        } 
        #endregion      
    }
}
