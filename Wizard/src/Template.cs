/*
 * User control holding the designer-built measurement settings inputs.
 */
using System.Windows.Forms;
using ParaLayer;

namespace Wizard
{
	public partial class Template : UserControl
	{
		public Template()
		{
			// Creates every control; the fields stay null until this runs.
			InitializeComponent();
		}
	}
}
