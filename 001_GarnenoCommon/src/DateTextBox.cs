/*
 * Date-entry text box that attaches a client-side WdatePicker calendar to its onclick handler and
 * keeps the picker settings in ViewState. Each non-empty Text assignment rebuilds RealDateString
 * by cutting year, month, day, hour, minute and second out of Text at the positions where their
 * tokens appear in DateFormat, and CalendarDate parses RealDateString back into a DateTime. When
 * DateFormat has a three-letter year but no four-letter one, years are read and written offset by
 * 1911. Set DateFormat before Text, because the slicing only uses its positions at assignment
 * time.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using VELNENIX.WebControls;

namespace Garneno.Common
{
    [DefaultProperty("Text"),
    ToolboxData("<{0}:DateTextBox runat=server></{0}:DateTextBox>")]
    public class DateTextBox : TextBox
    {
        protected override void OnPreRender(System.EventArgs e)
        {
            ClientScriptManager cs = Page.ClientScript;
            // The script include is registered once per page under a fixed key, so several
            // instances share one script tag; the file check runs only on that first registration
            // and throws if the script is not under the application root.
            if (!cs.IsClientScriptBlockRegistered("DateTextBoxJavaScript"))
            {
                string script = "/WebControls/DatePicker/WdatePicker.js";
                if (!File.Exists(Page.Server.MapPath(script)))
                {
                    throw new Exception("You need to copy the WebControls folder to the root of your web application. DateTimeTextBox requires the client-script file WdatePicker.js located in ~/WebControls/DatePicker (~/ being the root of your web-app)");
                }
                cs.RegisterClientScriptBlock(GetType(),
                    "DateTextBoxJavaScript",
                    "<script type='text/javascript' src='" + script + "'></script>\n");
            }


            // Booleans are lower-cased to be valid JavaScript and the skin, written as its enum
            // name, is added only when not Default; with all defaults the handler reads
            // WdatePicker({doubleCalendar:false,dateFmt:'yyyy-MM-dd',isShowWeek:true,lang:'zh-cn'}).
            string js = "WdatePicker({doubleCalendar:" + DoubleCalendar.ToString().ToLower() + ",dateFmt:'" + DateFormat + "',isShowWeek:" + ShowWeek.ToString().ToLower() + ",lang:'" + Lang + "'" + (Skin == SkinType.Default ? "" : ",skin:'" + Skin + "'") + "})";

            Attributes.Add("onclick", js);
            // CssClass is set on every render, replacing any class assigned to the control.
            CssClass = "Wdate";
            base.OnPreRender(e);
        }

        protected override void RenderContents(HtmlTextWriter output)
        {
            output.Write(System.Web.HttpUtility.HtmlEncode(Text));
        }

        [DisplayName("Date Format"),
        Description("Input Date Format For Display,DEMO:'yyyy/MM/dd'"),
        Category("DateIimePicker"),
        DefaultValue("yyyy-MM-dd")]
        public string DateFormat
        {
            // An unset format falls back to yyyy-MM-dd, matching DefaultValue; the Year to Second
            // getters all slice Text by this value.
            get { return (ViewState["DateFormat"] == null) ? "yyyy-MM-dd" : ViewState["DateFormat"].ToString(); }
            set { ViewState["DateFormat"] = value; }
        }

        [Category("Appearance"), Description("TWDate"), Browsable(true)]
        private bool IsTWDate
        {
            get
            {
                // True when the format holds yyy but not yyyy, such as 'yyy/MM/dd'; then Year adds
                // 1911 to a three-digit year read from Text and the CalendarDate setter subtracts
                // 1911 before formatting.
                if (DateFormat.IndexOf("yyyy") < 0 && DateFormat.IndexOf("yyy") >= 0)
                {
                    return true;
                }
                return false;
            }
        }

        [DisplayName("Display Week"),
        Description("Show The Week Of Year"),
        Category("DateIimePicker"),
        DefaultValue(true)]
        public bool ShowWeek
        {
            // ShowWeek treats an unset value as true, while DoubleCalendar below treats it as
            // false, matching their DefaultValue attributes.
            get { return ((ViewState["ShowWeek"] == null) || (bool)ViewState["ShowWeek"]); }
            set { ViewState["ShowWeek"] = value; }
        }

        [DefaultValue(false),
        Category("DateIimePicker"),
        DisplayName("Double Month"),
        Description("Set to Display Double Months or Not")]
        public bool DoubleCalendar
        {
            get { return (ViewState["DoubleCalendar"] != null && (bool)ViewState["DoubleCalendar"]); }
            set { ViewState["DoubleCalendar"] = value; }
        }

        [DefaultValue(""),
        DisplayName("DateTime"),
        Description("DateTime? Value"),
        Category("DateIimePicker"), Browsable(true)]
        public DateTime? CalendarDate
        {

            get
            {

                // Empty Text gives null; otherwise RealDateString is parsed, which throws
                // FormatException if the pieces cut from Text do not form a date.
                if (!string.IsNullOrEmpty(Text))
                    return Convert.ToDateTime(RealDateString);
                return null;
            }
            set
            {
                if (IsTWDate)
                {
                    // A null value has an empty ToString and clears Text; otherwise the year is
                    // shifted back by 1911 before formatting, so a value in 2016 shown with
                    // 'yyy/MM/dd' gets year 105.
                    if (!string.IsNullOrEmpty(value.ToString()))
                        Text = Convert.ToDateTime(value).AddYears(-1911).ToString(DateFormat);
                    else
                        this.Text = "";

                }
                else
                {
                    // Outside the 1911 mode, DateTime.MinValue is treated like no date and clears
                    // Text.
                    if (!string.IsNullOrEmpty(value.ToString()))
                        Text = Convert.ToDateTime(value) == DateTime.MinValue ? "" : Convert.ToDateTime(value).ToString(DateFormat);
                    else
                        this.Text = "";
                }

                // The RealDateString setter ignores the assigned string and rebuilds from Text, so
                // this line refreshes it after Text changed; when Text is empty it stores '
                // 00:00:00'.
                RealDateString = Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        [DefaultValue(""),
        DisplayName("West Year Date Text"),
        Description(""),
        Category("DateIimePicker")
        , Browsable(false)]
        public string RealDateString
        {
            get { return (ViewState["RealDateString"] == null) ? "" : ViewState["RealDateString"].ToString(); }
            // The assigned value is not used: the setter joins the Year, Month and Day getters
            // with dashes and the time parts with colons. With 'yyyy-MM-dd' and Text '2000-01-02'
            // it stores '2000-01-02 00:00:00'; in the 1911 mode Year is already converted, so the
            // stored year is the Western one.
            set
            {
                string date = "";
                if (!string.IsNullOrEmpty(this.Year))
                    date = this.Year;
                if (!string.IsNullOrEmpty(this.Month))
                    date = date + "-" + this.Month;
                if (!string.IsNullOrEmpty(this.Day))
                    date = date + "-" + this.Day;

                // Missing time parts are filled with 00 so hours, minutes and seconds are always
                // present, whereas missing date parts are left out without a placeholder.
                if (!string.IsNullOrEmpty(this.Hour))
                    date = date + " " + this.Hour;
                else date += " " + "00";

                if (!string.IsNullOrEmpty(this.Minute))
                    date = date + ":" + this.Minute;
                else date += ":" + "00";

                if (!string.IsNullOrEmpty(this.Second))
                    date = date + ":" + this.Second;
                else date += ":" + "00";
                ViewState["RealDateString"] = date;

            }
        }

        [DefaultValue(""),
        DisplayName("Date Text"),
        Description(""),
        Category("DateIimePicker")
        , Browsable(true)]
        public string CalendarDateText
        {
            get
            {


                // A null CalendarDate yields an empty string; otherwise the date is formatted with
                // the current culture's default pattern, not DateFormat.
                return CalendarDate.ToString();
            }
            set
            {

                // A non-empty value is parsed and routed through CalendarDate, which reformats it
                // with DateFormat and applies the 1911 shift; unparseable text throws
                // FormatException.
                if (!string.IsNullOrEmpty(value))
                    CalendarDate = Convert.ToDateTime(value);
                else
                    this.Text = "";
            }
        }

        [Description("Select Date Control Languege"),
        DisplayName("Languege"),
        DefaultValue("zh-cn"),
        TypeConverter(typeof(LangPropertyTypeControlsConverter)),
        Category("DateIimePicker")]
        public string Lang
        {
            get
            {
                object o = ViewState["Lang"];
                return (o == null) ? "zh-cn" : (string)o;
            }
            set
            {
                ViewState["Lang"] = value;
            }
        }

        [DefaultValue(SkinType.Default),
        DisplayName("Skin"),
        Description("Select Date Control Skin"),
        Category("DateIimePicker")]
        public SkinType Skin
        {
            get
            {
                object o = ViewState["Skin"];
                return (o == null) ? SkinType.Default : (SkinType)o;
            }
            set
            {
                ViewState["Skin"] = value;
            }
        }

        [Bindable(true),
        Category("Appearance"),
        DefaultValue(""),
        Localizable(true)]
        public override string Text
        {
            get
            {
                string text = (string)ViewState["Text"];
                return ((text == null) ? String.Empty : text);

            }
            set
            {
                // Text is stored before RealDateString is rebuilt because that rebuild reads the
                // new Text through the Year to Second getters; an empty value leaves the previous
                // RealDateString in place.
                ViewState["Text"] = value;

                // Both calendar modes take the same path here; the 1911 handling happens inside
                // Year.
                if (IsTWDate)
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        RealDateString = value;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        RealDateString = value;
                    }
                }
            }
        }

        [DefaultValue(""),
        DisplayName("Year"),
        Description(""),
        Category("DateIimePicker")
        , Browsable(false)]
        public string Year
        {
            get
            {
                String year = String.Empty;
                if (IsTWDate)
                {
                    int yearIndex = this.DateFormat.IndexOf("yyy"), rocYear;
                    // The three digits at the yyy position are parsed and 1911 added, so Text
                    // '105/03/09' with 'yyy/MM/dd' gives year 2016; a short or non-numeric Text
                    // gives an empty year.
                    if (yearIndex >= 0 && this.Text.Length >= yearIndex + 3 && int.TryParse(this.Text.Substring(yearIndex, 3), out rocYear))
                    {
                        year = Convert.ToString(rocYear + 1911);
                    }
                }
                else
                {
                    int yearIndex = this.DateFormat.IndexOf("yyyy");
                    // Here the four characters are taken as they stand, without parsing, so
                    // whatever sits at the yyyy position ends up in RealDateString.
                    if (yearIndex >= 0 && this.Text.Length >= yearIndex + 4)
                    {
                        year = this.Text.Substring(yearIndex, 4);
                    }
                }
                return ((year == null) ? String.Empty : year);
            }
        }


        [DefaultValue(""),
        DisplayName("Month"),
        Description(""),
        Category("DateIimePicker")
        , Browsable(false)]
        public string Month
        {
            get
            {
                String month = String.Empty;
                // IndexOf here is case-sensitive, so 'MM' finds the month while 'mm' in Minute
                // finds minutes; each part returns empty when its token is missing or Text is too
                // short to reach it.
                int monthIndex = this.DateFormat.IndexOf("MM");
                if (monthIndex >= 0 && this.Text.Length >= monthIndex + 2)
                {
                    month = this.Text.Substring(monthIndex, 2);
                }
                return ((month == null) ? String.Empty : month);
            }
        }

        [DefaultValue(""),
        DisplayName("Day"),
        Description(""),
        Category("DateIimePicker")
        , Browsable(false)]
        public string Day
        {
            get
            {
                String day = String.Empty;
                int dayIndex = this.DateFormat.IndexOf("dd");
                if (dayIndex >= 0 && this.Text.Length >= dayIndex + 2)
                {
                    day = this.Text.Substring(dayIndex, 2);
                }
                return ((day == null) ? String.Empty : day);
            }
        }

        [DefaultValue(""),
        DisplayName("Hour"),
        Description(""),
        Category("DateIimePicker")
        , Browsable(false)]
        public string Hour
        {
            get
            {
                String hour = String.Empty;
                // Only the 24-hour token HH is searched, so a format using hh leaves Hour empty
                // and RealDateString gets 00.
                int hourIndex = this.DateFormat.IndexOf("HH");
                if (hourIndex >= 0 && this.Text.Length >= hourIndex + 2)
                {
                    hour =this.Text.Substring(hourIndex, 2);
                }
                return ((hour == null) ? String.Empty : hour);
            }
        }

        [DefaultValue(""),
        DisplayName("Minute"),
        Description(""),
        Category("DateIimePicker")
        , Browsable(false)]
        public string Minute
        {
            get
            {
                string minute = String.Empty;
                int minuteIndex = this.DateFormat.IndexOf("mm");
                if (minuteIndex >= 0 && this.Text.Length >= minuteIndex + 2)
                {
                    minute = this.Text.Substring(minuteIndex, 2);
                }
                return ((minute == null) ? String.Empty : minute);
            }
        }

        [DefaultValue(""),
        DisplayName("Second"),
        Description(""),
        Category("DateIimePicker")
        , Browsable(false)]
        public string Second
        {
            get
            {
                string second = String.Empty;
                int secondIndex = this.DateFormat.IndexOf("ss");
                if (secondIndex >= 0 && this.Text.Length >= secondIndex + 2)
                {
                    second = this.Text.Substring(secondIndex, 2);
                }
                return ((second == null) ? String.Empty : second);
            }
        }
    }
}
