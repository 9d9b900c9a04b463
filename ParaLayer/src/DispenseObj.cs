/*
 * Exposes a dispense step's settings as typed properties over the slots of protocol.dwVal
 * inherited from ProtocolObj, converting between the 1-based values the user sees and the 0-based
 * values stored. Each constructor goes through the overridden Init, which runs the base setup and
 * then applies the defaults. MakeText renders the current values as child nodes in a TreeView.
 */
using System;

using Utilities;
using Utilities.Properties;

namespace ParaLayer
{
    public class DispenseObj : ProtocolObj
    {
	public int Injector
	{
	    // Slot 1 holds the injector zero-based: setting Injector to 1 stores 0, and reading adds
	    // the 1 back.
	    get { return (int)(protocol.dwVal[1] + 1); }
	    set { protocol.dwVal[1] = (uint)(value - 1); }
	}

	public int Volume
	{
	    get { return (int)protocol.dwVal[2]; }
	    set { protocol.dwVal[2] = (uint)value; }
	}

	public int Speed
	{
	    // Speed is stored zero-based like Injector, so the default of 2 set in Init is kept as 1
	    // in slot 3.
	    get { return (int)(protocol.dwVal[3] + 1); }
	    set { protocol.dwVal[3] = (uint)(value - 1); }	    
	}

	public bool RepeatedOper
	{
	    get { return Convert.ToBoolean(protocol.dwVal[4]); }
	    set { protocol.dwVal[4] = Convert.ToUInt32(value); }
	}
	
	public int Cycle
	{
	    get { return (int)protocol.dwVal[5]; }
	    set { protocol.dwVal[5] = (uint)value; }
	}

	public DispenseObj()
        {
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }

	public DispenseObj(string str, OperationTypes operationType)
        {
            Init(str, operationType, null);
        }

	public DispenseObj(string str, OperationTypes operationType, object o)
        {
            Init(str, operationType, o);
        }

	protected override void Init(string str, OperationTypes operationType, object o)
	{
	    base.Init(str, operationType, o);
	    // These are set after base.Init, so these defaults decide slots 3 and 4 and the base setup
	    // does not.
	    Speed = 2;
	    RepeatedOper = true;
	}

	public override void MakeText(System.Windows.Forms.TreeView tv, object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            System.Windows.Forms.TreeNode tn = tv.Nodes[0];
            System.Windows.Forms.TreeNode tn_sub = null;

            // When adding, a new child is created under the first root node; otherwise the
            // selected node is reused with its children cleared, so SelectedNode must not be null.
            if (bAdd)
            {
                if (e.Node == null)
                {
                    tn_sub = tn.Nodes.Add(Name, Name, e.X, e.Y);
                    tn_sub.Tag = Name;
                }
                else
                {
                    tn_sub = tn.Nodes.Add(Name, Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    tn_sub.Tag = e.Node.Tag;
                }
            }
            else
            {
                tn_sub = tv.SelectedNode;
                tn_sub.Nodes.Clear();
            }

            tn_sub.StateImageIndex = (int)MeasMode;

            tn_sub.Nodes.Add(Resources.strInjector + Injector);
            tn_sub.Nodes.Add(Resources.strVolume + Volume);
            string sSpeed = "";

            // HasCanInjector shows the raw speed number; otherwise 1, 2 and 3 map to low, middle
            // and high, and any other value leaves the text empty.
            if (HasCanInjector)
	    {
		sSpeed = Speed.ToString();
	    }
	    else
	    {
		switch (Speed)
		{
		case 1:
		    sSpeed = Resources.strLow;
		    break;
		case 2:
		    sSpeed = Resources.strMiddle;
		    break;
		case 3:
		    sSpeed = Resources.strHigh;
		    break;
		}
	    }
            tn_sub.Nodes.Add(Resources.strSpeed + sSpeed);
	    tn_sub.Nodes.Add(Resources.strMeasOperation + (MeasMode == 0 ? Resources.strByPlate : Resources.strByWell));
	    tn_sub.Nodes.Add(Resources.strRepeatedOperation + (RepeatedOper == false ? Resources.strYes : Resources.strNo));
	}
    }
}
