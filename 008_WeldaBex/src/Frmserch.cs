using System.Windows.Forms;

namespace WeldaBex {
    public partial class Frmserch : Form {
        /// <summary>
        /// Builds the search form; controls come only from InitializeComponent.
        /// </summary>
        public Frmserch() {
            InitializeComponent();
        }
    }
}
