/*
 * A web control that keeps first name, last name and email as plain string properties and, when
 * rendered, appends them as HTML-encoded markup after the base control's output.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CustomControls
{
    public class MyControl : WebControl
    {
        string _Test;
        public string Test
        {
            get { return _Test; }
            set { _Test = value; }
        }

        string _FirstName;
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        string _LastName;
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        string _Email;
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Base rendering writes the control's own tag first, so the appended markup lands
            // after that tag, not inside it.
            base.Render(writer);
            // The repeated {2} puts the encoded Email in both the mailto target and the link text.
            writer.Write("<div><div><span>{0}</span><span>{1}</span></div><div><a href=\"mailto:{2}\">{2}</a></div></div>", HttpUtility.HtmlEncode(FirstName), HttpUtility.HtmlEncode(LastName), HttpUtility.HtmlEncode(Email));
        }
    }
}
