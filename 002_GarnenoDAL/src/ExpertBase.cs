/*
 * Gives derived classes a CMSDataContext in edc, built at construction from either the inherited
 * ConnString or a given connection string that the base constructor also receives.
 */
#region using

using Garneno.Model;

#endregion

namespace Garneno.DAL
{
    /// <summary>
    /// 建立专家类
    /// </summary>
    public class ExpertBase : Base4Server
    {
        #region 建立实体类 edc

        private CMSDataContext _edc = null;

        public ExpertBase()
        {
            // With no argument, the context falls back to the inherited ConnString.
            edc = new CMSDataContext(ConnString);
        }

        public ExpertBase(string connstring)
            : base(connstring)
        {
            edc = new CMSDataContext(connstring);
        }

        public CMSDataContext edc
        {
            set { this._edc = value; }
            get { return _edc; }
        }
        #endregion
    }
}
