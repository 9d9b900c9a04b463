/*
 * Holds the settings of a repeated measurement step in the inherited protocol.dwVal word array and
 * exposes them as typed properties. Depending on the property, a value is scaled by 100, packed
 * with a partner value into one 32-bit word, or stored minus one. MakeText turns those properties
 * into child lines of a TreeView node, choosing which lines to show from the capability flags
 * inherited from the base class. GetRealCycleTime walks the selected wells twice, once counting
 * injection steps and once without, and sums per-well times from CalcEventTime. It then fits a
 * whole number of repeats into TotalTime and returns the resulting cycle time. Init resolves the
 * Mpr.ini path that the timing code reads, and the timing methods dereference MainPara directly,
 * so MainPara must be set before they are called.
 */
using System;
using System.Diagnostics;

using System.Windows.Forms;
using System.Drawing;
using Utilities;

namespace ParaLayer
{
	/// <summary>
	/// Every property reads and writes straight through to protocol.dwVal, so nothing is cached
	/// here. Setting one half of a packed word first reads the current value of the other half,
	/// then writes both halves back together.
	/// </summary>
	public class RepeatedObj : ProtocolObj
	{
		/// <summary>
		/// Indices into protocol.dwVal used by the properties below. Some slots hold one 32-bit
		/// value; others hold two 16-bit halves that are read back with shift and mask pairs.
		/// </summary>
		const int nMeasOperation = 0;
		const int nCountingTime = 1;
		const int nTotalTime = 2;
		const int nCycleTime = 3;
		
		/// <summary>
		/// One word is shared by two property pairs. EmsFilter and EmsWavelength both read its low
		/// half, and EmsSlide and EmsSlitWidth both read its high half, so writing one member of a
		/// pair changes the other. MakeText treats the word as wavelength and slit width when Use
		/// is 1, and as filter and slide otherwise.
		/// </summary>
		const int nEmsFilter = 4;

		/// <summary>
		/// Injectors 1 and 2 share slots 5 to 8. In each of these words injector 1 is kept in the
		/// high half and injector 2 in the low half.
		/// </summary>
		const int nInjRepeat1_2 = 5;
		const int nInjVolume1_2 = 6;
		const int nInjSpeed1_2 = 7;
		const int nUseInj1_2 = 8;

		/// <summary>
		/// Injectors 3 and 4 share slots 9 to 12 with the halves the other way round: injector 3 in
		/// the low half and injector 4 in the high half.
		/// </summary>
		const int nInjRepeat3_4 = 9;
		const int nInjVolume3_4 = 10;
		const int nInjSpeed3_4 = 11;
		const int nUseInj3_4 = 12;

		/// <summary>
		/// Scaled to hundredths, like the other time slots, through CycleTime1 and CycleTime2.
		/// </summary>
		const int nCycleTime1 = 13;
		const int nCycleTime2 = 14;

		/// <summary>
		/// Packs CounterPosition in the low half and Use in the high half. Top, Bottom, Filters,
		/// Mono and HiSense are all views onto this same word.
		/// </summary>
		const int nUse = 19;
		const int nCounter = 20;
		const int nHV = 21;
		const int nAperture = 22;

		const int nEmiOpt = 23;

		/// <summary>
		/// Full path of Mpr.ini, resolved by Init from the running product and passed to the Plates
		/// object built in CalcEventTime.
		/// </summary>
		private string sIniName;

		/// <summary>
		/// Passes no name, an invalid operation type and no extra object. The slit width is written
		/// after Init returns, so it lands on top of whatever state Init set up, and it also sets
		/// EmsSlide to 15 because both read the same half-word.
		/// </summary>
		public RepeatedObj()
		{
			this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
			this.EmsSlitWidth = 15;
		}

		/// <summary>
		/// Same as the three-argument constructor with a null third argument.
		/// </summary>
		public RepeatedObj(string str, OperationTypes operationType)
		{
			Init(str, operationType, null);
			this.EmsSlitWidth = 15;
		}

		/// <summary>
		/// Hands the extra object o to Init unchanged, then sets the slit width the same way the
		/// other constructors do.
		/// </summary>
		public RepeatedObj(string str, OperationTypes operationType, object o)
		{
			this.Init(str, operationType, o);
			this.EmsSlitWidth = 15;
		}

		/// <summary>
		/// Lets the base class initialise first, then resolves the ini path and resets all four
		/// injector speeds. The speed setters read and rewrite protocol words, so they have to run
		/// after base.Init rather than before it.
		/// </summary>
		protected override void Init(string str, OperationTypes operationType, object o)
		{
			base.Init(str, operationType, o);


			sIniName = " ";
			// Application.ProductName comes from the product attribute of the hosting executable,
			// so which branch runs depends on the program that loads this class, not on this
			// library.
			if( Application.ProductName.Contains("ICE") ) 
			{
				// CommonAppDataPath ends in company, product and version folders, and Windows
				// Forms creates that folder if it is missing. The three LastIndexOf cuts remove
				// those three segments to reach the shared application data root, and the running
				// product's own folder is then appended.
				sIniName = Application.CommonAppDataPath;
				sIniName = sIniName.Substring(0, sIniName.LastIndexOf("\\"));
				sIniName = sIniName.Substring(0, sIniName.LastIndexOf("\\"));
				sIniName = sIniName.Substring(0, sIniName.LastIndexOf("\\"));
				sIniName = sIniName + "\\" + Application.ProductName;
				sIniName += "\\Mpr.ini";
			}
			else if (Application.ProductName.Contains("MikroWin 2010"))
			{
				// Same three cuts as the branch above, but a fixed product folder and a Common
				// subfolder are appended instead of the running product name.
				sIniName = Application.CommonAppDataPath;
				sIniName = sIniName.Substring(0, sIniName.LastIndexOf("\\"));
				sIniName = sIniName.Substring(0, sIniName.LastIndexOf("\\"));
				sIniName = sIniName.Substring(0, sIniName.LastIndexOf("\\"));
				sIniName += "\\MikroWin 2010";
				sIniName += "\\Common";
				sIniName += "\\Mpr.ini";
			}
			else
			{
				// Any other product keeps Mpr.ini in the folder of the executable.
				sIniName = Application.StartupPath;
				sIniName += "\\Mpr.ini";
			}

			// Speeds are handled as 1-based values but stored minus one, so setting 2 puts 1 into
			// each half of both speed words.
			this.Speed1 = 2;
			this.Speed2 = 2;
			this.Speed3 = 2;
			this.Speed4 = 2;
		}

		/// <summary>
		/// Fills a tree node with one child line per setting. When bAdd is set, a new node named
		/// after this object is added under the tree's first root node. Otherwise the selected node
		/// is reused and its children are cleared, so tv.SelectedNode must not be null in that
		/// case. The order of the Nodes.Add calls below is the order in which the lines appear.
		/// </summary>
		public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
		{
			TreeNode tvnParent = tv.Nodes[0];
			TreeNode tvn = null;
			if (bAdd)
			{
				// With no clicked node, e.X and e.Y are passed as the image and selected-image
				// indices and the tag is set to this object's name. With a clicked node, its
				// images and tag are copied instead.
				if (e.Node == null)
				{
					tvn = tvnParent.Nodes.Add(this.Name, this.Name, e.X, e.Y);
					tvn.Tag = this.Name;
				}
				else
				{
					tvn = tvnParent.Nodes.Add(this.Name, this.Name, e.Node.ImageIndex , e.Node.SelectedImageIndex );
					tvn.Tag = e.Node.Tag;
				}
			}
			else
			{
				// When editing in place, the node keeps its text and tag, and only its child lines
				// are rebuilt.
				tvn = tv.SelectedNode;
				tvn.Nodes.Clear();
			}
            // MeasMode picks the state image. The same value is labelled further down as by plate
            // for 0 and by well for anything else.
            tvn.StateImageIndex = (int)this.MeasMode;

            string sTmp = "";
            // Counting time is stored in hundredths, so two decimals show it exactly. It is
            // formatted with the OS culture taken from Constants.
            tvn.Nodes.Add(Utilities.Properties.Resources.strCountingTime + this.CountingTime.ToString("f2", Constants.OSCultureInfo));

            // Only a Use value of 1 prints Yes. Any other value, including 2 for HiSense, prints
            // No.
            if( this.HasEmsMono )
                tvn.Nodes.Add(Utilities.Properties.Resources.strMonochromator + ((this.Use == 1) ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));

            // Counter 1 is labelled current and any other value photon. The HV line further down
            // is only considered for the current counter.
            tvn.Nodes.Add(Utilities.Properties.Resources.strCounter + ((this.Counter == 1) ? Utilities.Properties.Resources.strCurrent : Utilities.Properties.Resources.strPhoton));

            string strHV = "";
            // ExpertHv chooses how the detector voltage line reads: as a raw HV, as a sensitivity
            // band, or as calibrated. Values other than 0, 1 and 2 leave strHV empty.
            switch( this.ExpertHv ) 
            {
            case 0: // HV
                strHV = Utilities.Properties.Resources.strHv + this.HV.ToString("f0", Constants.OSCultureInfo);
                break;
            case 1: // Sensitivity
                // The checks run in order, so a later match overrides an earlier one. HV above
                // 1000 matches none and leaves only an empty line.
                if( this.Low ) {
                    strHV = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strLowUpper;
                }
                if( this.Medium ) {
                    strHV = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strMediumUpper;
                }
                if( this.High ) {
                    strHV = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strHighUpper;
                }
                break;
            case 2: // Calibrated HV
                strHV = Utilities.Properties.Resources.strHv + Utilities.Properties.Resources.strCalibrated;
                break;
            }

            // The HV line needs the current counter and the matching PMT capability: the
            // monochromator PMT when Use is 1, or the filter PMT when Use is 0. With HiSense (Use
            // 2) neither test passes, so no HV line is shown.
            if( this.Counter == 1 && this.Use == 1 && this.HasCurrentMonoPMT ) 
            {
                tvn.Nodes.Add(strHV);
            }
            if( this.Counter == 1 && this.Use == 0 && this.HasCurrentFilterPMT ) 
            {
                tvn.Nodes.Add(strHV);
            }

            // Both the adjustable-aperture flag and the aperture flag must be set. GetAperture
            // turns the stored aperture value into its display text.
            if( this.HasAdjustableAperture ) 
            {
                if( this.HasAperture ) 
                {
                    tvn.Nodes.Add(Utilities.Properties.Resources.strAperture + this.GetAperture(this.Aperture));
                }
            }

            // Both helpers are built on every call. rf is constructed with the RFID flag and
            // serves both the RFID lookups and, cast to Filter, the slide-based name lookup.
            Utilities.FilterSlide fs = new Utilities.FilterSlide();
            RFIDFilter rf = new RFIDFilter(this.HasRFID);

            // This branch reads the shared filter word as a monochromator wavelength and slit
            // width; the else branch reads the very same bits as a filter and slide.
            if( this.Use == 1 ) 
            {
                // Formatting with an empty argument fills any {0} in the resource with nothing,
                // leaving only the label text, to which the value is then appended.
                sTmp = String.Format(Utilities.Properties.Resources.strEmsWaveLength, "");
                tvn.Nodes.Add(sTmp + this.EmsWavelength.ToString());
                sTmp = String.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
                tvn.Nodes.Add(sTmp + this.EmsSlitWidth.ToString());
            }
            else 
            {
                // Inside the non-monochromator branch, a Use value of 2 is what marks HiSense.
                if (this.HasHiSense)
                {
                    tvn.Nodes.Add(Utilities.Properties.Resources.strHiSense + ((this.Use == 2) ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));
                }

                if (this.HasEmiOpt)
                {
                    tvn.Nodes.Add(Utilities.Properties.Resources.strEmiOpt + this.GetEmiOpt(this.EmiOpt));
                }

                if( this.HasFilter ) 
                {
                    int nFilterID = 0;
                    sTmp = String.Format(Utilities.Properties.Resources.strEmsFilter, "");
                    string strFilter;
                    // With RFID the filter is looked up by its ID. When the short name comes back
                    // as "No", the full name is shown instead.
                    if( this.HasRFID ) 
                    {
                        nFilterID = this.EmsFilter;
                        strFilter = rf.GetShortNameFromID(nFilterID);
                        if( strFilter == "No" ) 
                        {
                            strFilter = rf.GetNameFromID(nFilterID);
                        }
                    }
                    else
                    {
                        // Without RFID the line reads the short name, then Slot, then the slide
                        // character and the filter number. Convert.ToChar produces the character
                        // whose code equals the index returned by GetSlideIndexFromID.
                        strFilter = String.Format("{0} - Slot {1}{2}",((Utilities.Filter)rf).GetShortName(this.EmsSlide, this.EmsFilter), Convert.ToChar(fs.GetSlideIndexFromID(this.EmsSlide)),this.EmsFilter);
                    }

                    tvn.Nodes.Add(sTmp + strFilter);
                }
            }

            // Any of the three bottom-reading capabilities adds the reading position line. A
            // CounterPosition of 0 reads as top and any other value as bottom.
            if( this.HasCountingBelow || this.HasBottomReadingFilter || this.HasCountingBelowMono ) 
            {
                tvn.Nodes.Add(Utilities.Properties.Resources.strReadingPosition + ((this.CounterPosition == 0) ? Utilities.Properties.Resources.strTop : Utilities.Properties.Resources.strBottom));
            }

            tvn.Nodes.Add(Utilities.Properties.Resources.strMeasOperation + ((this.MeasMode == 0) ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell));

            // Total time is shown with no decimals, although it is stored to hundredths.
            tvn.Nodes.Add(Utilities.Properties.Resources.strTotalTime + this.TotalTime.ToString("f0", Constants.OSCultureInfo));

            tvn.Nodes.Add(Utilities.Properties.Resources.strCycleTime + this.CycleTime.ToString("f2", Constants.OSCultureInfo)); 

            // Repeats comes from MainPara and reads -1 when MainPara is null.
            tvn.Nodes.Add(Utilities.Properties.Resources.strRepeats + this.Repeats.ToString());

            // Each enabled injector adds four lines: its number, its cycle count, its volume and
            // its speed. The four blocks differ only in which injector's properties they read.
            if (this.UseInjector1)
            {
                // Adding an int to the resource string concatenates its digits, so the line is the
                // label followed by 1.
                tvn.Nodes.Add(Utilities.Properties.Resources.strInjector + 1);
                tvn.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + this.InjectorRepeat1.ToString());
                tvn.Nodes.Add(Utilities.Properties.Resources.strVolume + this.Volume1.ToString());
                // With HasCanInjector the speed is shown as a plain number. Otherwise the values
                // 1, 2 and 3 are mapped to the low, middle and high labels.
                if (this.HasCanInjector)
                {
                    sTmp = this.Speed1.ToString();
                }
                else
                {
                    switch (this.Speed1)
                    {
                        case 1:
                            sTmp = Utilities.Properties.Resources.strLow;
                            break;
                        case 2:
                            sTmp = Utilities.Properties.Resources.strMiddle;
                            break;
                        case 3:
                            sTmp = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                }
                tvn.Nodes.Add(Utilities.Properties.Resources.strSpeed + sTmp);
            }
            // Injector 2 reads the low halves of the words it shares with injector 1.
            if (this.UseInjector2)
            {
                tvn.Nodes.Add(Utilities.Properties.Resources.strInjector + 2);
                tvn.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + this.InjectorRepeat2.ToString());
                tvn.Nodes.Add(Utilities.Properties.Resources.strVolume + this.Volume2.ToString());
                if (this.HasCanInjector)
                {
                    sTmp = this.Speed2.ToString();
                }
                else
                {
                    switch (this.Speed2)
                    {
                        case 1:
                            sTmp = Utilities.Properties.Resources.strLow;
                            break;
                        case 2:
                            sTmp = Utilities.Properties.Resources.strMiddle;
                            break;
                        case 3:
                            sTmp = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                }
                tvn.Nodes.Add(Utilities.Properties.Resources.strSpeed + sTmp);
            }
            // Injector 3 reads the low halves of the words it shares with injector 4.
            if( this.UseInjector3 ) 
            {
                tvn.Nodes.Add(Utilities.Properties.Resources.strInjector + 3);
                tvn.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + this.InjectorRepeat3.ToString());
                tvn.Nodes.Add(Utilities.Properties.Resources.strVolume + this.Volume3.ToString());
                if (this.HasCanInjector)
                {
                    sTmp = this.Speed3.ToString();
                }
                else
                {
                    switch (this.Speed3)
                    {
                        case 1:
                            sTmp = Utilities.Properties.Resources.strLow;
                            break;
                        case 2:
                            sTmp = Utilities.Properties.Resources.strMiddle;
                            break;
                        case 3:
                            sTmp = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                }
                tvn.Nodes.Add(Utilities.Properties.Resources.strSpeed + sTmp);
                
            }
            // Injector 4 reads the high halves of the words it shares with injector 3.
            if (this.UseInjector4)
            {
                tvn.Nodes.Add(Utilities.Properties.Resources.strInjector + 4);
                tvn.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + this.InjectorRepeat4.ToString());
                tvn.Nodes.Add(Utilities.Properties.Resources.strVolume + this.Volume4.ToString());
                if (this.HasCanInjector)
                {
                    sTmp = this.Speed4.ToString();
                }
                else
                {
                    switch (this.Speed4)
                    {
                        case 1:
                            sTmp = Utilities.Properties.Resources.strLow;
                            break;
                        case 2:
                            sTmp = Utilities.Properties.Resources.strMiddle;
                            break;
                        case 3:
                            sTmp = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                }
                tvn.Nodes.Add(Utilities.Properties.Resources.strSpeed + sTmp);
                
            }
		}

        /// <summary>
        /// Estimates the time of one well event when the reader moves from well (x1, y1) to well
        /// (x2, y2); nOrder is 0 for row-wise order and 1 for column-wise order. The result adds
        /// three parts: the injection and wait steps found in MeasOperations, a read part chosen by
        /// the step that precedes this one, and a fixed ExecutionTime for the order. With bWithInj
        /// false, dispense steps are skipped and only waits, the move, the counting time and the
        /// overheads count.
        /// </summary>
        private double CalcEventTime(int nOrder, int x1, int x2, int y1, int y2, bool bWithInj) 
        {
            ProtocolObj objTmp = null;
            ProtocolObj objPre = null;
            double dEvTime = 0;
            int iCount = 0;
            double dTemp = 0;
            double dXTime = 0;
            double dYTime = 0;
            // The instrument ident decides which Times constructor is used; the string form is
            // taken for the two listed idents.
            int nIdent = Utilities.Constants.Ident;
                
            Times oS = null;
            if (nIdent == 38100 || nIdent == 70325)
            {
                oS = new Times("CENTRO");
            }
            else 
            {
                oS = new Times();
            }
            // Plate geometry comes from the Mpr.ini path resolved in Init. New Plates and Times
            // objects are built on every call, and GetRealCycleTime makes one call per selected
            // well per pass.
            Plates pl = new Plates(this.sIniName);

            // Walks every entry of MeasOperations. Only by-well dispense steps (and only when
            // bWithInj is set) and by-well wait steps add time; null entries and all other types
            // are skipped.
            if( this.MeasOperations != null ) 
            {
                iCount = this.MeasOperations.Count;
                for( int iOp = 0; iOp < iCount; iOp++ )
                {
                    objTmp = this.MeasOperations[iOp];
                    if( objTmp != null ) 
                    {
                        // Reset for each operation so that one operation's time never carries into
                        // the next addition.
                        dTemp = 0;	                        
                        switch (objTmp.OperationType)
                        {
                            case OperationTypes.MOT_DISPENSE:
                                // Dispense steps count only in by-well mode (MeasMode 1) and only
                                // in the injection pass.
                                if (bWithInj && objTmp.MeasMode == 1)
                                {
                                    if (((DispenseObj)objTmp).Injector == 1)
                                    {
                                        // The branch tests the dispense operation's own
                                        // PlateOrientation, while every distance lookup inside it
                                        // uses the orientation stored in MainPara.
                                        if (objTmp.PlateOrientation == 0)
                                        {
                                            if (nOrder == 0)
                                            {
                                                // Row-wise order: the move from the previous well is
                                                // charged only when the row index grows, that is on
                                                // the first well of a new row. Within a row only the
                                                // fixed short moves that follow are counted. Two
                                                // axis times are combined with Math.Max, so the
                                                // longer of the two moves sets the time.
                                                if (y2 > y1)
                                                {
                                                    dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(x2 - x1), 0);
                                                    dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(y2 - y1), 1);
                                                    dTemp = System.Math.Max(dXTime, dYTime);
                                                    dTemp += oS.ExecutionTimeV;
                                                }
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 1, 0);
                                                dTemp += dXTime;
                                                dTemp += oS.ExecutionTimeV;
                                                dTemp += oS.InjectTime;
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 2, 0);
                                                dTemp += dXTime;
                                                dTemp += oS.ExecutionTimeV;
                                                dTemp += 0.06;
                                            }
                                            else
                                            {
                                                // Column-wise order: the move from the previous well
                                                // is charged only when the column index grows.
                                                if (x2 > x1)
                                                {
                                                    dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(x2 - x1), 0);
                                                    dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(y2 - y1), 1);
                                                    dTemp = System.Math.Max(dXTime, dYTime);
                                                    dTemp += oS.ExecutionTimeV;
                                                }
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 2, 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 1, 1);
                                                dTemp = System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                                dTemp += oS.InjectTime;
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 2, 0);   
                                                dTemp += dXTime;
                                                dTemp += oS.ExecutionTimeV;
                                                dTemp += 0.08;
                                            }
                                        }
                                        else
                                        {
                                            // Other orientations use fixed step counts on both
                                            // axes instead of the actual distance between wells.
                                            if (nOrder == 0)
                                            {
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 3, 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 3, 1);
                                                dTemp = System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                                dTemp += oS.InjectTime;
                                                dXTime += pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 4, 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 3, 1);
                                                dTemp += System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                            }
                                            else
                                            {
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 4, 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 2, 1);
                                                dTemp = System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                                dTemp += oS.InjectTime;
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 4, 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 3, 1);
                                                dTemp += System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                            }
                                        }
                                    }
                                    // Injector 2 is costed with shorter fixed moves than injector
                                    // 1, in the same four orientation and order cases.
                                    if (((DispenseObj)objTmp).Injector == 2)
                                    {
                                        if (objTmp.PlateOrientation == 0)
                                        {
                                            if (nOrder == 0)
                                            {
                                                dTemp = oS.InjectTime;
                                                dTemp += pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, (1), 0);
                                                dTemp += oS.ExecutionTimeV;
                                            }
                                            else
                                            {
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 1, 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 1, 1);
                                                dTemp = System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                                dTemp += oS.InjectTime;
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, (1), 0);
                                                dTemp += oS.ExecutionTimeV;
                                            }
                                        }
                                        else
                                        {
                                            if (nOrder == 0)
                                            {
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 1, 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 3, 1);
                                                dTemp = System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                                dTemp += oS.InjectTime;
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 2, 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, (3), 1);
                                                dTemp += System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                            }
                                            else
                                            {
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 2, 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 2, 1);
                                                dTemp = System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                                dTemp += oS.InjectTime;
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 2, 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, (3), 1);
                                                dTemp += System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                            }
                                        }
                                    }
                                    // Injector 3 charges the real move from the previous well plus
                                    // one injection, with no extra fixed moves.
                                    if (((DispenseObj)objTmp).Injector == 3)
                                    {
                                        dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(x2 - x1), 0);
                                        dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(y2 - y1), 1);
                                        dTemp = System.Math.Max(dXTime, dYTime);
                                        dTemp += oS.ExecutionTimeV;
                                        dTemp += oS.InjectTime;
                                    }
                                    // Injector 4 passes fixed distances to the GetVTime overload
                                    // without an orientation, so its time does not depend on where
                                    // the wells are.
                                    if (((DispenseObj)objTmp).Injector == 4)
                                    {
                                        dXTime = pl.GetVTime(oS, 32.707, 0);
                                        dYTime = pl.GetVTime(oS, 40.089, 1);
                                        dTemp = System.Math.Max(dXTime, dYTime);
                                        dTemp += oS.ExecutionTimeV;
                                        dTemp += oS.InjectTime;
                                    }
                                    // dTemp stays 0 for injector numbers outside 1 to 4, so such a
                                    // dispense step adds nothing.
                                    dEvTime += dTemp;
                                }
                                break;
                            // Wait steps in by-well mode add their full Duration. bWithInj is not
                            // checked here, so they count in both passes.
                            case OperationTypes.MOT_WAIT:
                                if (objTmp.MeasMode == 1)
                                {
                                    dTemp = ((DelayObj)objTmp).Duration;
                                    dEvTime += dTemp;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            // Second part: the read time, which depends on the operation just before this step.
            dTemp = 0;
            if (bWithInj)
            {
                // The last operation is taken as the predecessor. When it is a RepeatedObj and an
                // earlier entry exists, the entry before it is used; with a single RepeatedObj
                // entry, that entry stays the predecessor.
                if (iCount > 0)
                {
                    objPre = this.MeasOperations[iCount - 1];
                    if (objPre is RepeatedObj)
                    {
                        if (iCount > 1)
                        {
                            objPre = this.MeasOperations[iCount - 2];
                        }
                    }
                }
                else
                {
                    // With no operations at all, this step is treated as its own predecessor and
                    // goes through the RepeatedObj branch below.
                    if (iCount == 0)
                    {
                        if (this != null)
                        {
                            objPre = this;
                        }
                    }
                }
                if (objPre != null)
                {
                    // After a delay only the counting time is charged, with no move time and no
                    // measurement overhead.
                    if (objPre is DelayObj)
                    {
                        dTemp = this.CountingTime;
                    }
                    // After a dispense, the counting time plus the order's measurement overhead is
                    // charged; injector 3 instead overlaps counting with injection.
                    if (objPre is DispenseObj)
                    {
                        if (objPre.MeasMode == 0)
                        {
                            dTemp = this.CountingTime + oS.ExecutionTimeMT(nOrder);
                        }
                        else
                        {
                            if (objPre.MeasMode == 1)
                            {
                                if (((((DispenseObj)objPre).Injector == 1) && (this != null)) || ((((DispenseObj)objPre).Injector == 2) && (this != null)))
                                {
                                    dTemp = this.CountingTime + oS.ExecutionTimeMT(nOrder);
                                }
                                else
                                {
                                    if ((((DispenseObj)objPre).Injector == 3) && (this != null))
                                    {
                                        // Counting that ends within the injection adds nothing.
                                        // Example with counting 1.00 and InjectTime 0.40: 1.00 -
                                        // 0.40 = 0.60, plus ExecutionTimeMT(nOrder). With counting
                                        // 0.30 the result is 0.
                                        if (this.CountingTime < oS.InjectTime)
                                        {
                                            dTemp = 0;
                                        }
                                        else
                                        {
                                            dTemp = this.CountingTime - oS.InjectTime + oS.ExecutionTimeMT(nOrder);
                                        }
                                    }
                                    else
                                    {
                                        if ((((DispenseObj)objPre).Injector == 4) && (this != null))
                                        {
                                            dTemp = this.CountingTime + oS.ExecutionTimeMT(nOrder);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A RepeatedObj predecessor, including this step itself, is costed by its own
                    // injector flags; each subclass is cast to its own type to read them.
                    if (objPre is RepeatedObj)
                    {
                        RepeatedObj objRep = ((RepeatedObj)objPre);
                        bool bI1 = false;
                        bool bI2 = false;
                        bool bI3 = false;
                        bool bI4 = false;
                        if (objRep is FpRepeatedExObj)
                        {
                            FpRepeatedExObj fpRep = ((FpRepeatedExObj)objRep);
                            bI1 = fpRep.UseInjector1;
                            bI2 = fpRep.UseInjector2;
                            bI3 = fpRep.UseInjector3;
                            bI4 = fpRep.UseInjector4;
                        }
                        else
                        {
                            if (objRep is FluoroRepeatedObj)
                            {
                                FluoroRepeatedObj fluRep = ((FluoroRepeatedObj)objRep);
                                bI1 = fluRep.UseInjector1;
                                bI2 = fluRep.UseInjector2;
                                bI3 = fluRep.UseInjector3;
                                bI4 = fluRep.UseInjector4;
                            }
                            else
                            {
                                if (objRep is RepeatedObj)
                                {
                                    bI1 = objRep.UseInjector1;
                                    bI2 = objRep.UseInjector2;
                                    bI3 = objRep.UseInjector3;
                                    bI4 = objRep.UseInjector4;
                                }
                            }
                        }
                        // If any injector is enabled and the step is by-well, only the first
                        // enabled injector in the order 1, 2, 3, 4 is costed, using the same
                        // formulas as the dispense loop. In by-plate mode the injector costing is
                        // skipped and only the counting time and overhead are added.
                        if (bI1 || bI2 || bI3 || bI4)
                        {
                            if (objPre.MeasMode == 1)
                            {
                                if (bI1)
                                {
                                    if (this.MainPara.Para.PlateOrientation == 0)
                                    {
                                        if (nOrder == 0)
                                        {
                                            if (y2 > y1)
                                            {
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(x2 - x1), 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(y2 - y1), 1);
                                                dTemp = System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                            }
                                            dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 1, 0);
                                            dTemp += dXTime;
                                            dTemp += oS.ExecutionTimeV;
                                            dTemp += oS.InjectTime;
                                            dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, (2), 0);
                                            dTemp += dXTime;
                                            dTemp += oS.ExecutionTimeV;
                                            dTemp += 0.06;
                                        }
                                        else
                                        {
                                            if (x2 > x1)
                                            {
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(x2 - x1), 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(y2 - y1), 1);
                                                dTemp = System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                            }
                                            dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 2, 0);
                                            dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 1, 1);
                                            dTemp = System.Math.Max(dXTime, dYTime);
                                            dTemp += oS.ExecutionTimeV;
                                            dTemp += oS.InjectTime;
                                            dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 2, 0);
                                            dTemp += dXTime;
                                            dTemp += oS.ExecutionTimeV;
                                            dTemp += 0.08;
                                        }
                                    }
                                    else
                                    {
                                        if (nOrder == 0)
                                        {
                                            dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 3, 0);
                                            dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 3, 1);
                                            dTemp = System.Math.Max(dXTime, dYTime);
                                            dTemp += oS.ExecutionTimeV;
                                            dTemp += oS.InjectTime;
                                            dXTime += pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 4, 0);
                                            dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 3, 1);
                                            dTemp += System.Math.Max(dXTime, dYTime);
                                            dTemp += oS.ExecutionTimeV;
                                        }
                                        else
                                        {
                                            dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 4, 0);
                                            dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 2, 1);
                                            dTemp = System.Math.Max(dXTime, dYTime);
                                            dTemp += oS.ExecutionTimeV;
                                            dTemp += oS.InjectTime;
                                            dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 4, 0);
                                            dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 3, 1);
                                            dTemp += System.Math.Max(dXTime, dYTime);	
                                            dTemp += oS.ExecutionTimeV;
                                        }
                                    }
                                }
                                else
                                {
                                    if (bI2)
                                    {
                                        if (this.MainPara.Para.PlateOrientation == 0)
                                        {
                                            if (nOrder == 0)
                                            {
                                                dTemp = oS.InjectTime;
                                                dTemp += pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, (1), 0);
                                                dTemp += oS.ExecutionTimeV;
                                            }
                                            else
                                            {
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 1, 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 1, 1);
                                                dTemp = System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                                dTemp += oS.InjectTime;
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, (1), 0);
                                                dTemp += oS.ExecutionTimeV;
                                            }
                                        }
                                        else
                                        {
                                            if (nOrder == 0)
                                            {
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 1, 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 3, 1);
                                                dTemp = System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                                dTemp += oS.InjectTime;
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, (2), 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, (3), 1);
                                                dTemp += System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                            }
                                            else
                                            {
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 2, 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, 2, 1);
                                                dTemp = System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                                dTemp += oS.InjectTime;
                                                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, (2), 0);
                                                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, (3), 1);
                                                dTemp += System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (bI3)
                                        {
                                            dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(x2 - x1), 0);
                                            dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(y2 - y1), 1);
                                            dTemp = System.Math.Max(dXTime, dYTime);
                                            dTemp += oS.ExecutionTimeV;
                                            dTemp += oS.InjectTime;
                                        }
                                        else
                                        {
                                            if (bI4)
                                            {
                                                dXTime = pl.GetVTime(oS, 32.707, 0);
                                                dYTime = pl.GetVTime(oS, 40.089, 1);
                                                dTemp = System.Math.Max(dXTime, dYTime);
                                                dTemp += oS.ExecutionTimeV;
                                                dTemp += oS.InjectTime;
                                            }
                                        }
                                    }
                                }
                            }
                            // Counting time and the order's measurement overhead are added whether
                            // or not an injector move was costed above.
                            dTemp += this.CountingTime;
                            dTemp += oS.ExecutionTimeMT(nOrder);
                        }
                        else
                        {
                            // With no injector on the predecessor, the real move from the previous
                            // well, the counting time and both overheads are charged.
                            dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(x2 - x1), 0);
                            dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(y2 - y1), 1);
                            dTemp = System.Math.Max(dXTime, dYTime) + this.CountingTime + oS.ExecutionTimeMT(nOrder);
                            dTemp += oS.ExecutionTimeV;
                        }
                    }
                }
                else
                {
                    // Reached when the chosen predecessor entry is null; the plain move-and-count
                    // formula is used.
                    dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(x2 - x1), 0);
                    dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(y2 - y1), 1);
                    dTemp = System.Math.Max(dXTime, dYTime) + this.CountingTime + oS.ExecutionTimeMT(nOrder);
                    dTemp += oS.ExecutionTimeV;
                }
            }
            else
            {
                // Pass without injection. Example: with an X move of 0.3, a Y move of 0.5 and
                // counting 1.00, the result is 0.5 + 1.00 + ExecutionTimeMT + ExecutionTimeV.
                dXTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(x2 - x1), 0);
                dYTime = pl.GetVTime(oS, (int)this.MainPara.Para.PlateOrientation, System.Math.Abs(y2 - y1), 1);
                dTemp = System.Math.Max(dXTime, dYTime) + this.CountingTime + oS.ExecutionTimeMT(nOrder);
                dTemp += oS.ExecutionTimeV;
            }
            // Third part: a fixed per-event overhead for the order, added in every case.
            dTemp += oS.ExecutionTime(nOrder);
            dEvTime += dTemp;

            // FpRepeatedExObj events are counted twice plus one filter change. For example, 1.2
            // becomes 2.4 + FpFilterChangeTime.
            if (this is FpRepeatedExObj)
            {
                dEvTime = (2 * dEvTime) + oS.FpFilterChangeTime;
            }

            return dEvTime;
        }

        /// <summary>
        /// Stored as hundredths in a 32-bit word: 1.5 is written as 150 (after adding
        /// m_dRoundFactor and truncating) and reads back as 1.5. Negative values, and values above
        /// UInt32.MaxValue / 100, do not fit the word.
        /// </summary>
        public double CountingTime
        {
            get { return ((double)this.protocol.dwVal[nCountingTime]) / 100; }
            set { this.protocol.dwVal[nCountingTime] = (UInt32)((value * 100) + m_dRoundFactor); }
        }
        /// <summary>
        /// Same hundredths scaling as CountingTime.
        /// </summary>
        public double TotalTime
        {
            get { return ((double)this.protocol.dwVal[nTotalTime]) / 100; }
            set { this.protocol.dwVal[nTotalTime] = (UInt32)((value * 100) + m_dRoundFactor); }
        }
        public double CycleTime
        {
            get { return ((double)this.protocol.dwVal[nCycleTime]) / 100; }
            set { this.protocol.dwVal[nCycleTime] = (UInt32)((value * 100) + m_dRoundFactor); }
        }
        /// <summary>
        /// Low 16 bits of the shared filter word, sign-extended by the shift pair, so 0xFFFF reads
        /// as -1. Example: the word 0x000F0005 gives EmsFilter 5 and EmsSlide 15.
        /// </summary>
        public int EmsFilter
        {
            get { return (((Int32)this.protocol.dwVal[nEmsFilter] << 16) >> 16); }
            set { this.protocol.dwVal[nEmsFilter] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)this.EmsSlide); }
        }
        /// <summary>
        /// High 16 bits of the shared filter word. The arithmetic right shift also sign-extends, so
        /// halves from 0x8000 upward read as negative. The setter keeps the current EmsFilter in
        /// the low half.
        /// </summary>
        public int EmsSlide
        {
            get { return (((Int32)this.protocol.dwVal[nEmsFilter] & unchecked((Int32)0xFFFF0000))) >> 16; }
            set { this.protocol.dwVal[nEmsFilter] = (UInt32)BitHelper.MakeDword((Int16)this.EmsFilter, (Int16)value); }
        }

        /// <summary>
        /// Reads the same bits as EmsFilter, under the name MakeText uses when the monochromator is
        /// selected.
        /// </summary>
        public int EmsWavelength
        {
            get { return (((Int32)this.protocol.dwVal[nEmsFilter] << 16) >> 16); }
            set { this.protocol.dwVal[nEmsFilter] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)this.EmsSlitWidth); }
        }

        /// <summary>
        /// Reads the same bits as EmsSlide. The constructors set it to 15, which sets EmsSlide to
        /// 15 as well.
        /// </summary>
        public int EmsSlitWidth
        {
            get { return (((Int32)this.protocol.dwVal[nEmsFilter] & unchecked((Int32)0xFFFF0000))) >> 16; }
            set { this.protocol.dwVal[nEmsFilter] = (UInt32)BitHelper.MakeDword((Int16)this.EmsWavelength, (Int16)value); }
        }
        /// <summary>
        /// Whole-word access to the injector 1/2 repeat slot, bypassing the two halves.
        /// </summary>
        public int InjectorRepeat
        {
            get { return (int)protocol.dwVal[nInjRepeat1_2]; }
            set { protocol.dwVal[nInjRepeat1_2] = (UInt32)value; }
        }
        /// <summary>
        /// Injector 1 is kept in the high half. The setter reads InjectorRepeat2 first so the low
        /// half survives. Values are cast to Int16, so only -32768 to 32767 round-trip unchanged.
        /// </summary>
        public int InjectorRepeat1
        {
            get { return (((Int32)this.protocol.dwVal[nInjRepeat1_2] & unchecked((Int32)0xFFFF0000))) >> 16; }
            set { this.protocol.dwVal[nInjRepeat1_2] = (UInt32)BitHelper.MakeDword((Int16)this.InjectorRepeat2, (Int16)value); }
        }
        /// <summary>
        /// Low half, with the same sign extension as the other low-half getters.
        /// </summary>
        public int InjectorRepeat2
        {
            get { return (((Int32)this.protocol.dwVal[nInjRepeat1_2] << 16) >> 16); }
            set { this.protocol.dwVal[nInjRepeat1_2] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)this.InjectorRepeat1); }
        }
        /// <summary>
        /// Whole-word access. For a packed word this equals Volume1 * 65536 + Volume2 when both
        /// halves are non-negative; for example, 100 and 50 give 6553650.
        /// </summary>
        public int Volume
        {
            get { return (int)protocol.dwVal[nInjVolume1_2]; }
            set { protocol.dwVal[nInjVolume1_2] = (UInt32)value; }
        }
        public int Volume1
        {
            get { return (((Int32)this.protocol.dwVal[nInjVolume1_2] & unchecked((Int32)0xFFFF0000))) >> 16; }
            set { this.protocol.dwVal[nInjVolume1_2] = (UInt32)BitHelper.MakeDword((Int16)this.Volume2, (Int16)value); }
        }
        public int Volume2
        {
            get { return (((Int32)this.protocol.dwVal[nInjVolume1_2] << 16) >> 16); }
            set { this.protocol.dwVal[nInjVolume1_2] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)this.Volume1); }
        }
        /// <summary>
        /// Whole-word speed plus one. It treats the word as one number, so with both halves at 1
        /// (as Init leaves them) it reads 65538.
        /// </summary>
        public int Speed
        {
            get { return (int)protocol.dwVal[nInjSpeed1_2] + 1; }
            set { protocol.dwVal[nInjSpeed1_2] = (UInt32)(value - 1); }
        }
        /// <summary>
        /// Stored minus one: setting Speed1 to 3 puts 2 into the high half. The setter writes
        /// Speed2 - 1 back into the low half, which undoes the +1 added by the Speed2 getter.
        /// </summary>
        public int Speed1
        {
            get { return ((((Int32)this.protocol.dwVal[nInjSpeed1_2] & unchecked((Int32)0xFFFF0000))) >> 16) + 1; }
            set { this.protocol.dwVal[nInjSpeed1_2] = (UInt32)BitHelper.MakeDword((Int16)(this.Speed2 - 1), (Int16)(value - 1)); }
        }
        public int Speed2
        {
            get { return (((Int32)this.protocol.dwVal[nInjSpeed1_2] << 16) >> 16) + 1; }
            set { this.protocol.dwVal[nInjSpeed1_2] = (UInt32)BitHelper.MakeDword((Int16)(value - 1), (Int16)(this.Speed1 - 1)); }
        }
        /// <summary>
        /// Treats the whole word as a flag: it is true when either injector 1 or injector 2 is
        /// enabled, since any non-zero half makes the word non-zero.
        /// </summary>
        public bool UseInjector
        {
            get { return Convert.ToBoolean(protocol.dwVal[nUseInj1_2]); }
            set { protocol.dwVal[nUseInj1_2] = Convert.ToUInt32(value); }
        }
        /// <summary>
        /// High half read as a flag; Convert.ToBoolean returns true for any non-zero value. The
        /// setter stores 1 or 0.
        /// </summary>
        public bool UseInjector1
        {
            get { return Convert.ToBoolean((((Int32)this.protocol.dwVal[nUseInj1_2] & unchecked((Int32)0xFFFF0000))) >> 16); }
            set { this.protocol.dwVal[nUseInj1_2] = (UInt32)BitHelper.MakeDword(Convert.ToInt16(this.UseInjector2), Convert.ToInt16(value)); }
        }
        public bool UseInjector2
        {
            get { return Convert.ToBoolean((((Int32)this.protocol.dwVal[nUseInj1_2] << 16) >> 16)); }
            set { this.protocol.dwVal[nUseInj1_2] = (UInt32)BitHelper.MakeDword(Convert.ToInt16(value), Convert.ToInt16(this.UseInjector1)); }
        }
        /// <summary>
        /// Low half of the 3/4 repeat word; the setter keeps InjectorRepeat4 in the high half.
        /// </summary>
        public int InjectorRepeat3
        {
            get { return (((Int32)this.protocol.dwVal[nInjRepeat3_4] << 16) >> 16); }
            set { this.protocol.dwVal[nInjRepeat3_4] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)this.InjectorRepeat4); }
        }
        public int InjectorRepeat4
        {
            get { return (((Int32)this.protocol.dwVal[nInjRepeat3_4] & unchecked((Int32)0xFFFF0000))) >> 16; }
            set { this.protocol.dwVal[nInjRepeat3_4] = (UInt32)BitHelper.MakeDword((Int16)this.InjectorRepeat3, (Int16)value); }
        }
        public int Volume3
        {
            get { return (((Int32)this.protocol.dwVal[nInjVolume3_4] << 16) >> 16); }
            set { this.protocol.dwVal[nInjVolume3_4] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)this.Volume4); }
        }
        public int Volume4
        {
            get { return (((Int32)this.protocol.dwVal[nInjVolume3_4] & unchecked((Int32)0xFFFF0000))) >> 16; }
            set { this.protocol.dwVal[nInjVolume3_4] = (UInt32)BitHelper.MakeDword((Int16)this.Volume3, (Int16)value); }
        }
        /// <summary>
        /// Stored minus one, like Speed1 and Speed2; Init sets it to 2.
        /// </summary>
        public int Speed3
        {
            get { return (((Int32)this.protocol.dwVal[nInjSpeed3_4] << 16) >> 16) + 1; }
            set { this.protocol.dwVal[nInjSpeed3_4] = (UInt32)BitHelper.MakeDword((Int16)(value - 1), (Int16)(this.Speed4 - 1)); }
        }
        public int Speed4
        {
            get { return ((((Int32)this.protocol.dwVal[nInjSpeed3_4] & unchecked((Int32)0xFFFF0000))) >> 16) + 1; }
            set { this.protocol.dwVal[nInjSpeed3_4] = (UInt32)BitHelper.MakeDword((Int16)(this.Speed3 - 1), (Int16)(value - 1)); }
        }
        public bool UseInjector3
        {
            get { return Convert.ToBoolean((((Int32)this.protocol.dwVal[nUseInj3_4] << 16) >> 16)); }
            set { this.protocol.dwVal[nUseInj3_4] = (UInt32)BitHelper.MakeDword(Convert.ToInt16(value), Convert.ToInt16(this.UseInjector4)); }
        }
        public bool UseInjector4
        {
            get { return Convert.ToBoolean((((Int32)this.protocol.dwVal[nUseInj3_4] & unchecked((Int32)0xFFFF0000))) >> 16); }
            set { this.protocol.dwVal[nUseInj3_4] = (UInt32)BitHelper.MakeDword(Convert.ToInt16(this.UseInjector3), Convert.ToInt16(value)); }
        }

        public double CycleTime1
        {
            get { return ((double)this.protocol.dwVal[nCycleTime1]) / 100; }
            set { this.protocol.dwVal[nCycleTime1] = (UInt32)((value * 100) + m_dRoundFactor); }
        }
        public double CycleTime2
        {
            get { return ((double)this.protocol.dwVal[nCycleTime2]) / 100; }
            set { this.protocol.dwVal[nCycleTime2] = (UInt32)((value * 100) + m_dRoundFactor); }
        }
        /// <summary>
        /// Low half of the nUse word, where 0 means top reading, as MakeText and Top both treat it.
        /// The setter keeps Use in the high half.
        /// </summary>
        public int CounterPosition
        {
            get { return (((Int32)this.protocol.dwVal[nUse] << 16) >> 16); }
            set { this.protocol.dwVal[nUse] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)this.Use); }
        }
        /// <summary>
        /// Setting true writes 0 into the low half. Setting false leaves the word unchanged rather
        /// than switching to bottom.
        /// </summary>
        public bool Top
        {
            get { return (((Int32)this.protocol.dwVal[nUse] << 16) >> 16) == 0; }
            set { this.protocol.dwVal[nUse] = value ? (UInt32)BitHelper.MakeDword(0, (Int16)this.Use) : this.protocol.dwVal[nUse]; }
        }
        /// <summary>
        /// Setting true writes 1 into the low half. Setting false does nothing, as with Top.
        /// </summary>
        public bool Bottom
        {
            get { return (((Int32)this.protocol.dwVal[nUse] << 16) >> 16) == 1; }
            set { this.protocol.dwVal[nUse] = value ? (UInt32)BitHelper.MakeDword(1, (Int16)this.Use) : this.protocol.dwVal[nUse]; }
        }
        /// <summary>
        /// High half of the nUse word: 0 means filters, 1 monochromator and 2 HiSense, as read by
        /// Filters, Mono and HiSense and by MakeText.
        /// </summary>
        public UInt32 Use
        {
            get { return (UInt32)((((Int32)this.protocol.dwVal[nUse] & unchecked((Int32)0xFFFF0000))) >> 16); }
            set { this.protocol.dwVal[nUse] = (UInt32)BitHelper.MakeDword((Int16)this.CounterPosition, (Int16)value); }
        }
        /// <summary>
        /// The setters of Filters, Mono and HiSense only write when given true; false keeps the
        /// current Use value.
        /// </summary>
        public bool Filters
        {
            get { return (((Int32)this.protocol.dwVal[nUse] & unchecked((Int32)0xFFFF0000))) >> 16 == 0; }
            set { this.protocol.dwVal[nUse] = value ? (UInt32)BitHelper.MakeDword((Int16)this.CounterPosition, 0) : this.protocol.dwVal[nUse]; }
        }
        public bool Mono
        {
            get { return (((Int32)this.protocol.dwVal[nUse] & unchecked((Int32)0xFFFF0000))) >> 16 == 1; }
            set { this.protocol.dwVal[nUse] = value ? (UInt32)BitHelper.MakeDword((Int16)this.CounterPosition, 1) : this.protocol.dwVal[nUse]; }
        }
        public bool HiSense
        {
            get { return (((Int32)this.protocol.dwVal[nUse] & unchecked((Int32)0xFFFF0000))) >> 16 == 2; }
            set { this.protocol.dwVal[nUse] = value ? (UInt32)BitHelper.MakeDword((Int16)this.CounterPosition, 2) : this.protocol.dwVal[nUse]; }
        }

        /// <summary>
        /// MakeText treats 1 as current mode; any other value is labelled photon counting.
        /// </summary>
        public int Counter
        {
            get { return (int)protocol.dwVal[nCounter]; }
            set { protocol.dwVal[nCounter] = (UInt32)value; }
        }
        /// <summary>
        /// Raw HV word. Low, Medium and High read and write this same slot.
        /// </summary>
        public int HV
        {
            get { return (int)protocol.dwVal[nHV]; }
            set { protocol.dwVal[nHV] = (UInt32)value; }
        }
        public bool Low
        {
            // Each sensitivity flag is read as an HV range but written as one fixed HV. Low writes
            // 500, which lies within its own range.
            get { return protocol.dwVal[nHV] <= 500; }
            set { protocol.dwVal[nHV] = value ? Constants.SensitivityLow : this.protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// True for an HV strictly above the medium lower limit, up to and including the medium
        /// upper limit, with both limits taken from Constants.
        /// </summary>
        public bool Medium
        {
            get { return (protocol.dwVal[nHV] > Constants.SensitivityMediumLowerLimit) && (protocol.dwVal[nHV] <= Constants.SensitivityMediumUpperLimit); }
            set { protocol.dwVal[nHV] = value ? Constants.SensitivityMedium : this.protocol.dwVal[nHV]; }
        }
        public bool High
        {
            get { return (protocol.dwVal[nHV] > Constants.SensitivityHighLowerLimit) && (protocol.dwVal[nHV] <= Constants.SensitivityHighUpperLimit); }
            set { protocol.dwVal[nHV] = value ? Constants.SensitivityHigh : this.protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// Stored value that GetAperture turns into text in MakeText.
        /// </summary>
        public int Aperture
        {
            get { return (int)protocol.dwVal[nAperture]; }
            set { protocol.dwVal[nAperture] = (UInt32)value; }
        }
        /// <summary>
        /// Stored value that GetEmiOpt turns into text in MakeText.
        /// </summary>
        public int EmiOpt
        {
            get { return (int)protocol.dwVal[nEmiOpt]; }
            set { protocol.dwVal[nEmiOpt] = (UInt32)value; }
        }
        /// <summary>
        /// Reads and writes through MainPara rather than protocol.dwVal, and returns -1 when
        /// MainPara is null. It is virtual, so subclasses can replace it.
        /// </summary>
        public virtual int Repeats
        {
            get 
            {
                if ( this.MainPara != null ) 
                {
                    return this.MainPara.Para.Repeats;
                }
                else 
                {
                    return -1;
                }
            }
            set 
            {
                if ( this.MainPara != null ) 
                {
                    // Repeats and PlateRepeats are kept equal. The block is read, changed and then
                    // assigned back through the Para property, so the change is kept whether Para
                    // returns a copy or a shared object.
                    RPARA para = this.MainPara.Para;
                    para.Repeats = value;
                    para.PlateRepeats = value;
                    this.MainPara.Para = para;
                }
            }
        }

		/// <summary>
		/// Works out the cycle time that fits a whole number of repeats into TotalTime. Pass one
		/// sums the event times with injection for every selected well into dCycleTime1; pass two
		/// sums them without injection into dCycleTime2. Both sums are returned through the ref
		/// arguments. The time left after one injection pass per enabled injector is divided by
		/// dCycleTime2 to count the repeats, and TotalTime divided by that count, rounded to two
		/// decimals, is returned.
		/// </summary>
		public double GetRealCycleTime(ref double dCycleTime1, ref double dCycleTime2)
		{
			int iPos = 0;
			int x1 = 0;
			int x2 = 0;
			int y1 = 0;
			int y2 = 0;
			
			double dLocTime = 0;
			double dEvTime1 = 0;
			double dEvTime2 = 0;
			double dEvent1 = 0;
			double dEvent2 = 0;

			int xt = 0;
			int yt = 0;

			// Plate dimensions are looked up by orientation. Width is the number of wells in a row
			// and Height the number of rows, as the iPos formula below uses them.
			Size sizePlate = 
				new Size(
                (int)Constants.ctPlateSizeX[(int)this.MainPara.Para.PlateOrientation], 
                (int)Constants.ctPlateSizeY[(int)this.MainPara.Para.PlateOrientation]);


			int nMeasMode = this.MainPara.Para.MeasMode;

			// Modes 0 and 2 walk the plate row by row, and modes 1 and 3 column by column. From
			// here on nMeasMode is just 0 or 1 and is passed to CalcEventTime as the order. Any
			// other mode leaves xt and yt at 0, so no wells are visited and both cycle times stay
			// 0.
			switch (nMeasMode) 	
			{
				case 0: // Horizon.
				case 2: // Bottom2Top
					nMeasMode = 0;
					// Row-wise order: the outer loop runs over the Height rows and the inner loop
					// over the Width wells of each row.
					xt = sizePlate.Height;
					yt = sizePlate.Width;					
					break;
				case 1: // Vertical
				case 3: // Right2Left
					nMeasMode = 1;
					xt = sizePlate.Width;
					yt = sizePlate.Height;
					break;
			}

            bool bEv1 = true;
			
			// Two passes over the same wells: i = 0 costs injection and i = 1 does not.
			for (int i = 0; i < 2; i++) 
			{
				bEv1 = i == 0 ? true : false;
                for (int r = 0; r < xt; r++) 
				{
					for (int s = 0; s < yt; s++) 
					{
						// iPos is always row * Width + column, whichever loop is outer. Example on
						// a plate 12 wells wide: row 1, column 3 gives 15.
						iPos = (nMeasMode == 0) ? (r * sizePlate.Width) + s : ((s * sizePlate.Width) + r);

                        // Bit 0 of KaviStat marks a well as part of the measurement. Other wells
                        // are skipped and do not move the previous-position tracker.
                        if ((this.MainPara.Para.KaviStat[iPos] & 1) == 1)
                        {
							// In both orders y is the row and x the column, matching the
							// comparisons CalcEventTime makes.
							y2 = (nMeasMode == 0) ? r : s;
							x2 = (nMeasMode == 0) ? s : r;

                            dLocTime = CalcEventTime(nMeasMode, x1, x2, y1, y2, bEv1);

							// The well just costed becomes the start of the next move. x1 and y1
							// start at (0, 0) and are not reset between passes, so the first move
							// of pass two starts from the last well of pass one.
							x1 = x2;
							y1 = y2;
							if (bEv1) 
							{
								dEvTime1 += dLocTime;
								// dEvent1 and dEvent2 keep only the last well's event time; they
								// are used only in the debug output.
								dEvent1 = dLocTime;
							}
							else 
							{
								dEvTime2 += dLocTime;
								dEvent2 = dLocTime;
							}
						}
					}
				}
			}

    		dCycleTime1 = dEvTime1;
			dCycleTime2 = dEvTime2;

			// Debug.WriteLine calls are left out of builds compiled without the DEBUG symbol.
			System.Diagnostics.Debug.WriteLine(String.Format("\tEventTime1:\t{0}\t\tEventTime2:\t{1}", dEvent1.ToString(), dEvent2.ToString()));
			System.Diagnostics.Debug.WriteLine(String.Format("\tCycleTime1:\t{0}\t\tCycleTime2:\t{1}", dCycleTime1.ToString(), dCycleTime2.ToString()));
            System.Diagnostics.Debug.WriteLine(String.Format("\tCycleTime1\tCycleTime2\tEventTime1\tEventTime2"));
            System.Diagnostics.Debug.WriteLine(String.Format("\t{0}\t\t{1}\t\t{2}\t\t{3}", dCycleTime1.ToString(), dCycleTime2.ToString(), dEvent1.ToString(), dEvent2.ToString()));
			// dt starts from the total run time, and each enabled injector takes one
			// injection-pass total off it.
			double dt = TotalTime;
			


			// The injector flags are read through whichever of the three types the object is. In
			// every branch each enabled injector subtracts dCycleTime1 once, so two injectors take
			// off 2 * dCycleTime1.
			if (this is FpRepeatedExObj) 
			{
				if (((FpRepeatedExObj)this).UseInjector1) 
				{
					dt -= dCycleTime1;
				}

				if (((FpRepeatedExObj)this).UseInjector2) 
				{
					dt -= dCycleTime1;
				}

				if (((FpRepeatedExObj)this).UseInjector3) 
				{
					dt -= dCycleTime1;
				}

				if (((FpRepeatedExObj)this).UseInjector4) 
				{
					dt -= dCycleTime1;
				}
			} 
			else if (this is FluoroRepeatedObj) 
			{
				if (((FluoroRepeatedObj)this).UseInjector1) 
				{
					dt -= dCycleTime1;
				}

				if (((FluoroRepeatedObj)this).UseInjector2) 
				{
					dt -= dCycleTime1;
				}

				if (((FluoroRepeatedObj)this).UseInjector3) 
				{
					dt -= dCycleTime1;
				}

				if (((FluoroRepeatedObj)this).UseInjector4) 
				{
					dt -= dCycleTime1;
				}
			} 
			else if (this is RepeatedObj) 
			{
				if (((RepeatedObj)this).UseInjector1) 
				{
					dt -= dCycleTime1;
				}

				if (((RepeatedObj)this).UseInjector2) 
				{
					dt -= dCycleTime1;
				}

				if (((RepeatedObj)this).UseInjector3) 
				{
					dt -= dCycleTime1;
				}

				if (((RepeatedObj)this).UseInjector4) 
				{
					dt -= dCycleTime1;
				}
			}

            // Without a positive non-injection time, T2 is set to 1, which gives 2 repeats.
            double T2;			
			if (dCycleTime2 <= 0)
			{
				T2 = 1;
			}
			else

			{
				// Example: TotalTime 60 with one injector, dCycleTime1 5 and dCycleTime2 2 gives
				// dt = 55 and T2 = 27.5.
				T2 = dt / dCycleTime2;
			}

			// The cast truncates toward zero and one is added, so 27.5 gives 28. A T2 between -1
			// and 0 also gives 1, while T2 of -1 or below gives 0 or less.
			int iRepeat = (int)T2 + 1;
			
			// Written to the console in every build, unlike the Debug lines above.
			System.Console.WriteLine(String.Format("Repeats:\t{0}", iRepeat));

			double dRealCycleTime = 0.0d;
			// From the example, 60 / 28 = 2.142857… With iRepeat 0 and a positive TotalTime the
			// division gives positive infinity, and a negative iRepeat gives a negative result.
			dRealCycleTime = TotalTime / iRepeat;
			
			// Only positive infinity is larger than double.MaxValue, so this test catches the
			// zero-repeat case and falls back to the injection-pass time.
			if (dRealCycleTime > double.MaxValue) 
			{
				System.Console.WriteLine("dCycleTime = 1.#INF");
				dRealCycleTime = dCycleTime1;
			}

			// Rounds to two decimals, so 2.142857 is returned as 2.14.
			dRealCycleTime = Math.Round(dRealCycleTime,2);

			return dRealCycleTime;
		}
	}
}
