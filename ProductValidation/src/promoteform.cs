using System.Windows.Forms;

namespace ProductValidation
{
    /// <summary>The form that ELROVOVerify shows after a verification that succeeded.</summary>
    public class promoteform : Form
    {
        public int login_type;
        public string userEmail;
        public string userName;
        public string bz;
        public string software;
        public string serialCode;
        public string isELROVO;
        public bool isELROVOLogin;
    }
}
