using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using priveto.vicp.net.web;

namespace JQueryTest
{
    public partial class Theme : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Label1.Text = utilities.GetResourcesCulture("JQueryTest.Resource", "Theme");
            Label5.Text = utilities.GetResourcesCulture("JQueryTest.Resource", "Language");

            if (!this.Page.IsPostBack)
            {
                string strTheme = utilities.GetFromCookie("priveto", "theme");

                // Setting SelectedValue to a value not among the list items throws, so a cookie
                // value that matches no item falls back to the configured default.
                if (string.IsNullOrEmpty(strTheme) || ddlTheme.Items.FindByValue(strTheme) == null)
                    strTheme = ConfigurationManager.AppSettings["DefaultTheme"];

                ddlTheme.SelectedValue = strTheme;


                string strLanguage = utilities.GetFromCookie("priveto", "language");

                if (string.IsNullOrEmpty(strLanguage) || ddlLanguage.Items.FindByValue(strLanguage) == null)
                    strLanguage = ConfigurationManager.AppSettings["DefaultLanguage"];

                ddlLanguage.SelectedValue = strLanguage;
            }
        }
        /// <summary>
        /// A page theme can only be set in PreInit or earlier, so the cookie is read again here
        /// instead of in Page_Load. A name that is no folder under App_Themes, e.g. from a stale
        /// or edited cookie, would fail every request, so it falls back to the default.
        /// </summary>
        protected void Page_PreInit(object sender, EventArgs e)
        {
            string strTheme = utilities.GetFromCookie("priveto", "theme");
            if (string.IsNullOrEmpty(strTheme) ||
                !Array.Exists(Directory.GetDirectories(Server.MapPath("~/App_Themes")), strFolder => Path.GetFileName(strFolder) == strTheme))
                this.Page.Theme = ConfigurationManager.AppSettings["DefaultTheme"];
            else
                this.Page.Theme = strTheme;
        }
        /// <summary>
        /// The culture is set in InitializeCulture, before the controls are created, so the
        /// language is read from the cookie here as the theme is in PreInit. A name that is no
        /// known culture would fail every request, so it falls back to the default.
        /// </summary>
        protected override void InitializeCulture()
        {
            string strLanguage = utilities.GetFromCookie("priveto", "language");
            if (string.IsNullOrEmpty(strLanguage) ||
                !Array.Exists(CultureInfo.GetCultures(CultureTypes.AllCultures), ciCulture => ciCulture.Name == strLanguage))
                strLanguage = ConfigurationManager.AppSettings["DefaultLanguage"];
            this.Page.Culture = strLanguage;
            this.Page.UICulture = strLanguage;
        }
        protected void btnTheme_Click(object sender, EventArgs e)
        {
            utilities.SaveCookie("priveto", "theme", ddlTheme.SelectedValue);
            // Redirecting makes a fresh request that carries the new cookie, so PreInit applies
            // the chosen theme and the form is not re-posted.
            Response.Redirect(Request.Url.ToString());
        }
        protected void btnLanguage_Click(object sender, EventArgs e)
        {
            utilities.SaveCookie("priveto", "language", ddlLanguage.SelectedValue);
            Response.Redirect(Request.Url.ToString());
        }


    }
}
