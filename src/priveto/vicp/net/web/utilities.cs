using System;
using System.Text;
using System.Web;
using System.Globalization;
using System.Resources;
using System.Reflection;

namespace priveto.vicp.net.web
{
    /// <summary>
    /// 工具模块
    /// </summary>
    public static class utilities
    {
        /// <summary>
        /// 保存Cookie,
        /// 缺省保存到最大值
        /// </summary>
        /// <param name="strCookieName"></param>
        /// <param name="strKey"></param>
        /// <param name="strValue"></param>
        public static void SaveCookie(string strCookieName, string strKey, string strValue)
        {
            // Reading the request cookie first keeps the other keys the browser already sent, so
            // saving one choice does not drop the other.
            HttpCookie cookie = HttpContext.Current.Request.Cookies[strCookieName];

            if (cookie == null)
                cookie = new HttpCookie(strCookieName);

            cookie.Values[strKey] = strValue;

            // DateTime.MaxValue makes the cookie persistent with the furthest possible expiry, so
            // the choice survives browser restarts.
            cookie.Expires = DateTime.MaxValue;
            HttpContext.Current.Response.AppendCookie(cookie);
        }
        /// <summary>
        /// 保存Cookie到客户端
        /// </summary>
        /// <param name="strCookieName">Cookie的名称</param>
        /// <param name="strKey">Cookie中要保存的Key</param>
        /// <param name="strValue">Cookie中的键对应的值</param>
        /// <param name="tsExpired">Cookie的过期时间</param>
        public static void SaveCookie(string strCookieName, string strKey, string strValue, TimeSpan tsExpired)
        {
            // Starts from a new cookie, so any other keys the browser holds under this name are
            // overwritten on the client.
            HttpCookie cookie = new HttpCookie(strCookieName);
            cookie.Values[strKey] = strValue;
            cookie.Expires = System.DateTime.Now.Add(tsExpired);
            HttpContext.Current.Response.Cookies.Add(cookie);
        }
        /// <summary>
        /// 从客户端Cookie中获取数据
        /// </summary>
        /// <param name="strCookieName">Cookie的名称</param>
        /// <param name="strKey">要从Cookie中读取的键值</param>
        /// <returns>如果指定键存在，则返回对应的值；Cookie不存在时返回空字符串，键不存在时返回null</returns>
        public static string GetFromCookie(string strCookieName, string strKey)
        {
            string strRetValue = string.Empty;

            // Missing cookie yields an empty string; missing key inside an existing cookie yields
            // null, so callers test with IsNullOrEmpty.
            if (HttpContext.Current.Request.Cookies[strCookieName] != null)
                strRetValue = HttpContext.Current.Request.Cookies[strCookieName].Values[strKey];
            return strRetValue;
        }
        /// <summary>
        /// 根据key值，获取资源值，
        /// 并按当前线程的区域性返回合适的语言版本
        /// </summary>
        public static string GetResourcesCulture(string strBaseName, string strResourceKey)
        {
            // strBaseName is looked up among the resources of this assembly;
            // CurrentCulture, not CurrentUICulture, picks the language variant.
            ResourceManager rmResources = new ResourceManager(strBaseName, Assembly.GetExecutingAssembly());
            return rmResources.GetString(strResourceKey, CultureInfo.CurrentCulture);
        }


    }
}
