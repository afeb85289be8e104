using System;

namespace Garneno.Model
{
    /// <summary>
    /// 网站配置实体类
    /// </summary>
    [Serializable]
    public class siteconfig
    {
    }
}
