/*
 * Reads and writes the site configuration model as a file through SerializationHelper; saves from
 * every instance run one at a time under a single static lock, while loads take no lock.
 */
using System;
using Garneno.Common;

namespace Garneno.DAL
{
    public class siteconfig
    {
        /// <summary>
        /// 加载config
        /// </summary>
        /// <param name="configFilePath">配置文件路径</param>
        /// <returns></returns>
        public Garneno.Model.siteconfig loadConfig(string configFilePath)
        {
            // The untyped object from Load is cast back to the model type.
            return (Garneno.Model.siteconfig)SerializationHelper.Load(typeof(Garneno.Model.siteconfig), configFilePath);
        }


        /// <summary>
        /// 保存config
        /// </summary>
        /// <param name="mode">配置实体类</param>
        /// <param name="configFilePath">配置文件路径</param>
        /// <returns></returns>
        public Garneno.Model.siteconfig saveConifg(Garneno.Model.siteconfig mode, string configFilePath)
        {
            lock (lockHelper)
            {
                SerializationHelper.Save(mode, configFilePath);
            }
            return mode;
        }

        /// <summary>
        /// Static, so every siteconfig instance shares this one lock.
        /// </summary>
        private static Object lockHelper = new Object();
    }
}
