namespace JQueryTest
{
    public partial class Theme
    {
        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.WebControls.DropDownList ddlTheme;

        protected global::System.Web.UI.WebControls.Button btnTheme;

        protected global::System.Web.UI.WebControls.Label Label5;

        protected global::System.Web.UI.WebControls.DropDownList ddlLanguage;

        protected global::System.Web.UI.WebControls.Button btnLanguage;

        protected global::System.Web.UI.WebControls.Label Label2;

        protected global::System.Web.UI.WebControls.TextBox TextBox1;

        protected global::System.Web.UI.WebControls.Label Label3;

        protected global::System.Web.UI.WebControls.TextBox TextBox2;

        protected global::System.Web.UI.WebControls.HyperLink demotipLink;

        protected global::System.Web.UI.WebControls.HyperLink demotipLink0;
    }
}
