/*
 * Builds the protocol-tree text for an absorbance spectral scan step, reusing the settings and
 * capability properties it inherits from FluoroSpectralScanObj. Each constructor passes its
 * arguments to the inherited Init. MakeText then either adds a new child under the tree's first
 * root node or rebuilds the selected node, and appends one child line per setting in a fixed
 * order.
 */
namespace ParaLayer
{
    using System;
    using System.Windows.Forms;
    using Utilities;

    /// <summary>
    /// This class contains the absorbtion spectral scan protocol module
    /// </summary>
    public class AbsorbanceSpectralScanObj : FluoroSpectralScanObj
    {
        /// <summary>
        /// default constructor
        /// </summary>
        public AbsorbanceSpectralScanObj() 
        {
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="str"></param>
        /// <param name="operationType"></param>
        public AbsorbanceSpectralScanObj(string str, OperationTypes operationType) 
        {
            this.Init(str, operationType, null);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="str"></param>
        /// <param name="o"></param>
        /// <param name="operationType"></param>
        public AbsorbanceSpectralScanObj(string str, OperationTypes operationType, Object o)
        {
            // All three constructors route through Init, so setup for this type happens there
            // rather than in a constructor body.
            this.Init(str, operationType, o);
        }

        /// <summary>
        /// The function makes the index and the text we see in the protocol form
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="bAdd"></param>
        public override void MakeText(TreeView tv, Object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            // Assumes the tree already has a root node at index 0; every added step becomes a
            // direct child of it.
            TreeNode root = tv.Nodes[0];
            TreeNode tn = null;

            // Add a new node
            if (bAdd)
            {
                // With no clicked node, the click's X and Y are passed in the image-index and
                // selected-image-index positions of Add, and the tag is the step name; otherwise
                // both image indices and the tag are copied from the clicked node.
                if (e.Node == null)
                {
                    // First
                    tn = root.Nodes.Add(this.Name, this.Name, e.X, e.Y);
                    tn.Tag = this.Name;
                }
                else
                {
                    tn = root.Nodes.Add(this.Name, this.Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    tn.Tag = e.Node.Tag;
                }
            }
            else  // Edit a node
            {
                // Edit mode needs a selected node; its children are cleared so the rebuild below
                // does not add the lines twice.
                tn = tv.SelectedNode;
                tn.Nodes.Clear();
            }

            // The state image follows MeasMode, the same value that picks By plate or By well in
            // the last line.
            tn.StateImageIndex = (int)MeasMode;

            string str = "";

            if (HasDelayBefore)
            {
                tn.Nodes.Add(Utilities.Properties.Resources.strUseDelayBefore + (UseDelayBefore ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));
            }

            // The delay time appears only when the option exists and is switched on; with the
            // option present but off, only the Yes/No line is shown.
            if (HasDelayBefore && UseDelayBefore)
            {
                tn.Nodes.Add(Utilities.Properties.Resources.strDelayTime1 + DelayBefore.ToString("f2", Constants.OSCultureInfo));
            }

            tn.Nodes.Add(Utilities.Properties.Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));

            // A lamp energy of 1 is shown as Auto with an empty unit placeholder; any other value
            // gets the " [%]" unit, so 80 prints the formatted label followed by 80.
            if (LampEnergy == 1)
            {
                string s = string.Format(Utilities.Properties.Resources.strLampEnergy, "");
                tn.Nodes.Add(s + Utilities.Properties.Resources.strAuto);
            }
            else
            {
                string s = string.Format(Utilities.Properties.Resources.strLampEnergy, " [%]");
                tn.Nodes.Add(s + LampEnergy.ToString());
            }

            // The monochromator line is always Yes for this scan type.
            tn.Nodes.Add(Utilities.Properties.Resources.strMonochromator + Utilities.Properties.Resources.strYes);
            tn.Nodes.Add(Utilities.Properties.Resources.strAperture + Aperture.ToString());

            // Beam size is listed only when all three capabilities are present; Default, Narrow
            // and Wide are tested in that order, the first true one is shown, and none true adds
            // no line.
            if (HasAdjustableBeamSize && HasExcMono && HasBeamSize)
            {
                if (DefaultBeam)
                {
                    tn.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strDefault);
                }
                else if (NarrowBeam)
                {
                    tn.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strNarrow);
                }
                else if (WideBeam)
                {
                    tn.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strWide);
                }
            }

            tn.Nodes.Add(Utilities.Properties.Resources.strExcStartWaveLength + ExcStartWavelength.ToString());
            // The slit-width resource is a format string; an empty argument fills its placeholder
            // so the number can be appended after it.
            str = string.Format(Utilities.Properties.Resources.strExcSlitWidth, "");
            tn.Nodes.Add(str + ExcSlitWidth.ToString());
            tn.Nodes.Add(Utilities.Properties.Resources.strExcIncrement + ExcIncrement.ToString());
            tn.Nodes.Add(Utilities.Properties.Resources.strExcEndWaveLength + ExcEndWavelength.ToString());

            // MeasMode 0 reads By plate; any other value reads By well.
            tn.Nodes.Add(Utilities.Properties.Resources.strMeasOperation + (MeasMode == 0 ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell));
        }
    }
}
