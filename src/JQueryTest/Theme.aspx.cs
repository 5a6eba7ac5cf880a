using System;
using System.Configuration;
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
            Label1.Text = utilities.GetResourcesCalture("JQueryTest.Resource", "Theme");
            Label5.Text = utilities.GetResourcesCalture("JQueryTest.Resource", "Language");

            if (!this.Page.IsPostBack)
            {
                string strTheme = utilities.GetFromCookie("priveto", "theme");

                if (string.IsNullOrEmpty(strTheme))
                    strTheme = ConfigurationManager.AppSettings["DefaultTheme"];

                // Setting SelectedValue to a value not among the list items throws, so the cookie
                // and the configured default must match an item.
                ddlTheme.SelectedValue = strTheme;


                string strLanguage = utilities.GetFromCookie("priveto", "language");

                if (string.IsNullOrEmpty(strLanguage))
                    strLanguage = ConfigurationManager.AppSettings["DefaultLanguage"];

                ddlLanguage.SelectedValue = strLanguage;

                ddlTheme.SelectedValue = strTheme;
            }
        }
        /// <summary>
        /// A page theme can only be set in PreInit or earlier, so the cookie is read again here
        /// instead of in Page_Load.
        /// </summary>
        protected void Page_PreInit(object sender, EventArgs e)
        {
            string strTheme = utilities.GetFromCookie("priveto", "theme");
            if (string.IsNullOrEmpty(strTheme))
                this.Page.Theme = ConfigurationManager.AppSettings["DefaultTheme"];
            else
                this.Page.Theme = strTheme;
        }
        /// <summary>
        /// The culture is set in InitializeCulture, before the controls are created, so the
        /// language is read from the cookie here as the theme is in PreInit.
        /// </summary>
        protected override void InitializeCulture()
        {
            string strLanguage = utilities.GetFromCookie("priveto", "language");
            if (string.IsNullOrEmpty(strLanguage))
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
