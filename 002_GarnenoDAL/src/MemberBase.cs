/*
 * Gives derived classes a MemberDataContext in mdc, built at construction from either the
 * inherited ConnString or a given connection string that the base constructor also receives.
 */
#region using

using Garneno.Model;

#endregion

namespace Garneno.DAL
{
    /// <summary>
    /// 后台类 建立实体类mdc
    /// </summary>
    public class MemberBase : Base4Server
    {
        #region 建立实体类 mdc

        private MemberDataContext _mdc = null;

        public MemberBase()
        {
            // With no argument, the context falls back to the inherited ConnString.
            mdc = new MemberDataContext(ConnString);
        }

        public MemberBase(string connstring)
            : base(connstring)
        {
            mdc = new MemberDataContext(connstring);
        }

        public MemberDataContext mdc
        {
            set { this._mdc = value; }
            get { return _mdc; }
        }
        #endregion
    }
}
