using System;
using System.Web.Caching;
using System.Web;

namespace Garneno.Common
{
    // 缓存辅助类
    // 在Web应用程序使用缓存可以提高响应速度、减轻服务器压力。当内存占用超过限制时
    // ASP.NET会自动清除缓存。缓存具有时效性、依赖性和优先级属性，系统会自动清除过期
    // 的缓存，也可以通过文件依赖等方式让缓存失效，当存在多个可清除的缓存时，根据
    // 优先级的不同确定先清理那个缓存


    public class CacheHelper
    {
        /// <summary>
        /// 插入缓存
        /// </summary>
        /// <param name="key"> 缓存关键字 </param>
        /// <param name="obj"> 缓存对象 </param>
        /// <param name="fileName"> 依赖的文件 </param>
        public static void Insert(string key, object obj, string fileName)
        {
            // The entry is dropped from the cache when the file at fileName changes.
            CacheDependency cd = new CacheDependency(fileName);
            HttpContext.Current.Cache.Insert(key, obj, cd);
        }

        /// <summary>
        /// 插入缓存
        /// </summary>
        /// <param name="key"> 缓存关键字 </param>
        /// <param name="obj"> 缓存对象 </param>
        /// <param name="expires"> 到期时间（分钟） </param>
        public static void Insert(string key, object obj, int expires)
        {
            // This is sliding expiration. Each read pushes the expiry back by expires minutes, so
            // with 20 the item lives until 20 minutes pass with no read. It needs an active
            // HttpContext.
            HttpContext.Current.Cache.Insert(key, obj, null, Cache.NoAbsoluteExpiration, new TimeSpan(0, expires, 0));
        }

        /// <summary>
        /// 从缓存读取对象
        /// </summary>
        /// <param name="key"> 缓存关键字 </param>
        public static object Get(string key)
        {
            // A null or empty key returns null without touching the cache.
            if (string.IsNullOrEmpty(key))
                return null;
            else
                return HttpContext.Current.Cache.Get(key);
        }

        /// <summary>
        /// 从缓存读取对象
        /// </summary>
        /// <typeparam name="T"> 对象类型 </typeparam>
        /// <param name="key"> 缓存关键字 </param>
        /// <returns> 指定类型的缓存对象 </returns>
        public static T Get<T>(string key)
        {
            object obj = Get(key);
            // A miss gives default(T), so for value types a miss and a stored zero look alike. A
            // stored object of another type throws InvalidCastException.
            return obj != null ? (T)obj : default(T);
        }
    }
}
