using System.Windows.Forms;

namespace WeldaBex {
    public partial class Frmserch : Form {
        /// <summary>
        /// Builds the search form; controls come from InitializeComponent, the trees and adapters from InitSearch.
        /// </summary>
        public Frmserch() {
            InitializeComponent();
            InitSearch();
        }
    }
}
