/*
 * Extends the absorbance kinetics step with shaking, aperture, excitation optics and beam-size
 * settings, each stored as a raw value in a slot of protocol.dwVal named by the constants below.
 * Constructors call Init and then set both slit widths. MakeText fills a TreeView node with the
 * current settings, using the Has capability flags to choose which lines appear. It ends with
 * monochromator wavelength and slit width when Use is 1, or with filter details otherwise.
 */
using System;

using Utilities;
using Utilities.Properties;

namespace ParaLayer
{
    public class ExtAbsorbanceKineticsObj : AbsorbanceKineticsObj
    {
	/// <summary>
	/// Indices into protocol.dwVal used by the properties of this class.
	/// </summary>
	private const int nMeasOperation = 0;
	private const int nCountingTime = 1;
	private const int nRepeatedOperation = 2;
	private const int nDelay = 3;
	private const int nTotalTime = 4;
	private const int nMeasFilter = 5;
	private const int nRefFilter = 6;
	private const int nLampEnergy = 7;
	private const int nRefMeasure = 8;
	private const int nConstantVoltage = 9;
	private const int nIntervalTime = 10;
	private const int nUseShake = 11;
	private const int nShakeSpeed = 12;
	private const int nShakeDiameter = 13;	
	private const int nUse = 14;
	private const int nAperture = 15;
	private const int nExiOpt = 16;
	private const int nShakeType = 18;
	private const int nExcitationAperture = 19;

	public bool UseShake
	{
	    get { return Convert.ToBoolean(protocol.dwVal[nUseShake]); }
	    set { protocol.dwVal[nUseShake] = Convert.ToUInt32(value); }
	}
	
	public int ShakeSpeed
	{
	    get { return (int)protocol.dwVal[nShakeSpeed]; }
	    set { protocol.dwVal[nShakeSpeed] = (uint)value; }
	}

	public double Diameter
	{
	    // Stored in hundredths: setting 1.5 adds m_dRoundFactor to 150 before truncating to uint,
	    // and reading 150 back gives 1.5.
	    get { return (double)(protocol.dwVal[nShakeDiameter] / 100.0); }
	    set { protocol.dwVal[nShakeDiameter] = (uint)((value * 100) + m_dRoundFactor); }
	}

	public int Aperture
	{
	    get { return (int)protocol.dwVal[nAperture]; }
	    set { protocol.dwVal[nAperture] = (uint)value; }
	}

	public int ExiOpt
	{
	    get { return (int)protocol.dwVal[nExiOpt]; }
	    set { protocol.dwVal[nExiOpt] = (uint)value; }
	}
	
	public int Type
	{
	    get { return (int)protocol.dwVal[nShakeType]; }
	    set { protocol.dwVal[nShakeType] = (uint)value; }
	}

	public int ExcAperture
	{
	    get { return (int)protocol.dwVal[nExcitationAperture]; }
	    set { protocol.dwVal[nExcitationAperture] = (uint)value; }
	}

	/// <summary>
	/// DefaultBeam, NarrowBeam and WideBeam share the excitation aperture slot with ExcAperture as
	/// codes 0, 1 and 2; setting one true writes its code, setting it false leaves the slot
	/// unchanged, so at most one of them reads true.
	/// </summary>
	public bool DefaultBeam
	{
	    get { return protocol.dwVal[nExcitationAperture] == 0; }
	    set { protocol.dwVal[nExcitationAperture] = value ? 0 : protocol.dwVal[nExcitationAperture]; }
	}

	public bool NarrowBeam
	{
	    get { return protocol.dwVal[nExcitationAperture] == 1; }
	    set { protocol.dwVal[nExcitationAperture] = value ? 1 : protocol.dwVal[nExcitationAperture]; }
	}

	public bool WideBeam
	{
	    get { return protocol.dwVal[nExcitationAperture] == 2; }
	    set { protocol.dwVal[nExcitationAperture] = value ? 2 : protocol.dwVal[nExcitationAperture]; }
	}

	public ExtAbsorbanceKineticsObj()
	{
	    Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
	    MeasSlitWidth = RefSlitWidth = nAperture;
	}

	public ExtAbsorbanceKineticsObj(string str, OperationTypes operationType)
	{
	    Init(str, operationType, null);
	    MeasSlitWidth = RefSlitWidth = nAperture;
	}

	public ExtAbsorbanceKineticsObj(string str, OperationTypes operationType, object o)
	{
	    Init(str, operationType, o);
	    MeasSlitWidth = RefSlitWidth = nAperture;
	}

	public override void MakeText(System.Windows.Forms.TreeView tv, object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e, bool bAdd)
	{
	    System.Windows.Forms.TreeNode tn = tv.Nodes[0];
	    System.Windows.Forms.TreeNode tn_sub = null;

	    // When adding, a new child goes under the first root node; otherwise the selected node is
	    // reused and cleared, which requires SelectedNode to be non-null.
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

            string sMeasDisplayFilter = null;
	    FilterSlide Slide = new FilterSlide();
	    RFIDFilter f = new RFIDFilter(HasRFID);
            
	    if (HasDelayBefore)
            {
                tn_sub.Nodes.Add(Resources.strUseDelayBefore + (UseDelayBefore == true ? Resources.strYes : Resources.strNo));
            }
	    // The delay time line appears only when the capability exists and the delay is switched
	    // on.
	    if (HasDelayBefore && UseDelayBefore)
	    {
		tn_sub.Nodes.Add(Resources.strDelayTime1 + DelayBefore.ToString("f2", Constants.OSCultureInfo));
	    }
	    tn_sub.Nodes.Add(Resources.strTotalTime + TotalTime.ToString("f0", Constants.OSCultureInfo));
	    tn_sub.Nodes.Add(Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));

	    string sWhat = null;
	    int intValue;

	    if (HasPercentHv)
	    {
		// A lamp energy of 1 means automatic in both branches.
		if (LampEnergy == 1)
		{
		    sWhat = String.Format(Resources.strLampEnergy, "");
		    tn_sub.Nodes.Add(sWhat + Resources.strAuto);
		}
		else
		{
		    sWhat = String.Format(Resources.strLampEnergy, " [%]");
		    tn_sub.Nodes.Add(sWhat + LampEnergy.ToString());
		}
	    }
	    else
	    {
		if (LampEnergy == 1)
		{
		    sWhat = String.Format(Resources.strLampEnergy, "");
		    tn_sub.Nodes.Add(sWhat + Resources.strAuto);
		}
		else
		{
		    sWhat = String.Format(Resources.strLampEnergy, "");
		    // Without HasPercentHv the stored value is scaled from the 0 to 65535 range to a
		    // percentage with integer math: 32768 * 100 / 65535 gives 50.
		    tn_sub.Nodes.Add(sWhat + (LampEnergy * 100 / 65535).ToString());
		}
	    }
	    tn_sub.Nodes.Add(Resources.strRepeats + Repeats);

	    string sSpeed = "";

	    // With shaking on, Delay is shown as the shake duration, followed by speed, diameter and
	    // type; an unmatched speed or type code keeps whatever text sSpeed already held.
	    if (UseShake)
	    {
		tn_sub.Nodes.Add(Resources.strDuration + Delay.ToString("f2", Constants.OSCultureInfo));
		intValue = ShakeSpeed;
		switch (intValue)
		{
		case 1:
		    sSpeed = Resources.strSlow;
		    break;
		case 2:
		    sSpeed = Resources.strNormal;
		    break;
		case 3:
		    sSpeed = Resources.strFast;
		    break;
		}
		tn_sub.Nodes.Add(Resources.strSpeed + sSpeed);
		tn_sub.Nodes.Add(Resources.strDiameter + Diameter.ToString("f1", Constants.OSCultureInfo));
		intValue = Type;
		switch (intValue)
		{
		case 0:
		    sSpeed = Resources.strLinear;
		    break;
		case 1:
		    sSpeed = Resources.strOrbital;
		    break;
		case 2:
		    sSpeed = Resources.strDoubleOrbital;
		    break;
		}
		tn_sub.Nodes.Add(Resources.strType + sSpeed);
	    }
	    else tn_sub.Nodes.Add(Resources.strDelayTime1 + Delay.ToString("f2", Constants.OSCultureInfo));

	    if (HasExcMono)
	    {
		tn_sub.Nodes.Add(Resources.strMonochromator + (Use == 0 ? Resources.strNo : Resources.strYes));
	    }
	    if (HasAdjustableAperture && HasAperture)
	    {
		tn_sub.Nodes.Add(Resources.strAperture + GetAperture(Aperture));
	    }

	    // Use 1 selects the monochromator path, which returns after adding wavelength and slit
	    // width; if Use is 1 but HasExcMono is false, nothing further is added.
	    if (Use == 1)
	    {
		if (HasExcMono)
		{
		    if (HasAdjustableBeamSize && HasBeamSize)
		    {
			// The beam codes are tested in order, and a code other than 0, 1 or 2 adds no beam
			// line.
			if (DefaultBeam)
			{
			    tn_sub.Nodes.Add(Resources.strExcBeamSize + Resources.strDefault);
			}
			else if (NarrowBeam)
			{
			    tn_sub.Nodes.Add(Resources.strExcBeamSize + Resources.strNarrow);
			}
			else if (WideBeam)
			{
			    tn_sub.Nodes.Add(Resources.strExcBeamSize + Resources.strWide);
			}
		    }
		    sWhat = String.Format(Resources.strMeasWaveLength, "");
		    tn_sub.Nodes.Add(sWhat + MeasWavelength.ToString());
		    sWhat = String.Format(Resources.strMeasSlitWidth, ""); 
		    tn_sub.Nodes.Add(sWhat + MeasSlitWidth.ToString());
		    return;
		}
	    }
	    else
	    {
		if (HasExiOpt)
		{
		    tn_sub.Nodes.Add(Resources.strExiOpt + GetExiOpt(ExiOpt));
		}

		intValue = 0;
		sWhat = String.Format(Resources.strMeasFilter, "");
		// With RFID the filter ID gives a short name, falling back to the full name when the short
		// name is "No"; without RFID the text is built from the filter's short name, the character
		// converted from the slide index, and the filter number.
		if (HasRFID)
		{
		    intValue = MeasFilter;
		    sMeasDisplayFilter = f.GetShortNameFromID(intValue);
		    if (sMeasDisplayFilter == "No")
			sMeasDisplayFilter = f.GetNameFromID(intValue);
		}
		else
		{
		    sMeasDisplayFilter = String.Format("{0} - Slot {1}{2}",
			((Filter)f).GetShortName(MeasSlide, MeasFilter), Convert.ToChar(Slide.GetSlideIndexFromID(MeasSlide)), MeasFilter);
		}
		tn_sub.Nodes.Add(sWhat + sMeasDisplayFilter);
	    }
	}	
    }
}
