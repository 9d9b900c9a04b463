/*
 * Implements the measurement step of a protocol wizard. The left tree is a catalogue of the
 * operation types the device offers. Double-clicking an entry opens its settings dialog, and on OK
 * the result is appended to m_MeasOperations and shown as a node under the right tree's root. The
 * list and that root's children are kept at matching indexes, and drag reordering, Delete and
 * editing all rely on this. IsAdd...Allowed rules, built from list counts, device options and
 * m_nIdent, decide which catalogue entries stay available. On Back or Next the list is validated
 * and written into mainPara's protocol slots, raw data type and repeat settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Wizard
{
	/// <summary>
	/// Wizard page control. mainPara must be supplied through the object constructor before the
	/// page is shown, because Load, SetActive, the rules and the navigation handlers all
	/// dereference it.
	/// </summary>
	public class MeasurementPage : Wizard.UI.InternalWizardPage
	{
		/// <summary>
		/// Holds 48. The rule properties below write the same limit as a literal, for example
		/// labels plus kinetics below 48, and do not read this constant.
		/// </summary>
		private const int nNumOfLabels = 48;

		/// <summary>
		/// Holds 1, matching the literal single-label limit that IsAddLabelAllowed and
		/// IsAddAbsorbanceAllowed apply to Immunoassay protocols.
		/// </summary>
		private const int nNumOfImmunoLabels = 1;

		/// <summary>
		/// Shared protocol model. The page reads the plate orientation and the per-well KaviStat
		/// flags from it, and writes back protocol slots, raw data type, repeats, measurement time
		/// and the calculation flag.
		/// </summary>
		private ParaLayer.MainPara mainPara;

		/// <summary>
		/// Index of the active device, read from the ActiveDevice user setting in Load; it stays 0
		/// when the setting is empty. It indexes Utilities.Constants.DeviceNames, and the value 15
		/// changes plate repeat handling in WizardNext.
		/// </summary>
		private int m_nActiveDevice;

		/// <summary>
		/// Device name taken from DeviceNames. It is passed to the protocol object factory and to
		/// GetDialogObject to pick device specific types, and it forms the ini file name.
		/// </summary>
		private string m_sDevice;

		/// <summary>
		/// Ini file path that Load composes from the common application data path, the product name
		/// and m_sDevice.
		/// </summary>
		private string m_sIniPath;

		/// <summary>
		/// Identity value compared against fixed numbers throughout the page. It switches rules on
		/// and off and chooses between the plain dialogs and the Ex dialogs, which also take
		/// Filterslides.
		/// </summary>
		private int m_nIdent = Utilities.Constants.Ident;

		/// <summary>
		/// Per-well dispense volume accumulator used only inside CheckVolume; it is reset to 0
		/// after each well.
		/// </summary>
		private int m_nVolume;

		/// <summary>
		/// Set on drop when the effect is Copy (Ctrl held). The drop handler reorders the same way
		/// in either case.
		/// </summary>
		private bool _dragdropCopy;

		/// <summary>
		/// Stores the DragEventArgs of the latest drop on tvOperations.
		/// </summary>
		private DragEventArgs _dragEventArgs;

		/// <summary>
		/// Mouse button that started the drag; tv_DragDrop ignores drops started with the right
		/// button.
		/// </summary>
		private MouseButtons _mouseButton;

		/// <summary>
		/// Node currently highlighted as the drop target, or the dragged node at drag start. Its
		/// colours are restored when another node is highlighted or when the drop completes.
		/// </summary>
		private TreeNode oldNode;

		/// <summary>
		/// True for about 100 ms after a click on tvOperations. During that window expand and
		/// collapse are cancelled, and timer1 clears the flag.
		/// </summary>
		private bool m_bNodeClickFlag;

		/// <summary>
		/// Filter slide data handed to every Ex dialog; it is set from outside through
		/// Filterslides.
		/// </summary>
		private Utilities.FilterSlides m_FilterSlides;

		/// <summary>
		/// True when at least one well of the current plate has any injector bit set. SetActive
		/// recomputes it, and IsAddDispenseAllowed requires it.
		/// </summary>
		private bool m_bIsDispenseAllowed;

		/// <summary>
		/// Injector availability flags. SetActive sets each one when any well carries that
		/// injector's KaviStat bit, and the flags are passed to DispenseDlg to limit the injector
		/// choice.
		/// </summary>
		private bool m_bIsInjector1;

		private bool m_bIsInjector2;

		private bool m_bIsInjector3;

		private bool m_bIsInjector4;

		/// <summary>
		/// True when m_MeasOperations contains an UnloadObj. RefreshOperations recomputes it, and
		/// it is checked against IsAddUnloadAllowed before navigation and after edits.
		/// </summary>
		private bool m_bUnloadFound;

		/// <summary>
		/// While true, tvMeasSequence_BeforeCheck cancels every check change, so users cannot
		/// toggle entries. Code sets it false only while it assigns Checked itself.
		/// </summary>
		private bool m_bIsNodeCheckClicked = true;

		/// <summary>
		/// Ordered measurement operations. Entry i corresponds to child node i under the
		/// tvOperations root, so every handler that adds, removes or moves an entry must change
		/// both at the same index.
		/// </summary>
		private ParaLayer.MeasOperations m_MeasOperations = new ParaLayer.MeasOperations();

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		/// <summary>
		/// Left tree holding the catalogue of operation types. Its Checked state marks which
		/// entries can be added right now.
		/// </summary>
		private RenvaLin.BtTreeView tvMeasSequence;

		/// <summary>
		/// Right tree whose root children show the operations in m_MeasOperations in order.
		/// </summary>
		private RenvaLin.BtTreeView tvOperations;

		private System.Windows.Forms.ImageList imageList1;

		private System.Windows.Forms.ImageList imageList2;

		/// <summary>
		/// One-shot timer that ends the click window opened by tvOperations_NodeMouseClick.
		/// </summary>
		private System.Windows.Forms.Timer timer1;

		/// <summary>
		/// Panel holding the plate repeats control. It is enabled only while IsModifyRepeatsAllowed
		/// holds and fewer than 48 labels exist.
		/// </summary>
		private System.Windows.Forms.Panel panelAdds;

		private RenvaLin.BtNumericUpDown numericUpDown_Plate_Repeats;

		private RenvaLin.BtLabel label_Plate_Repeats;

		/// <summary>
		/// Exposes the operation list itself. The setter does not touch tvOperations, so whoever
		/// replaces the list must keep the tree in step.
		/// </summary>
		public ParaLayer.MeasOperations measOperations
		{
			get
			{
				return m_MeasOperations;
			}
			set
			{
				m_MeasOperations = value;
			}
		}

		public Utilities.FilterSlides Filterslides
		{
			get
			{
				return m_FilterSlides;
			}
			set
			{
				m_FilterSlides = value;
			}
		}

		public bool IsDispenseAllowed
		{
			get
			{
				return m_bIsDispenseAllowed;
			}
			set
			{
				m_bIsDispenseAllowed = value;
			}
		}

		public bool IsInjector1
		{
			get
			{
				return m_bIsInjector1;
			}
			set
			{
				m_bIsInjector1 = value;
			}
		}

		public bool IsInjector2
		{
			get
			{
				return m_bIsInjector2;
			}
			set
			{
				m_bIsInjector2 = value;
			}
		}

		public bool IsInjector3
		{
			get
			{
				return m_bIsInjector3;
			}
			set
			{
				m_bIsInjector3 = value;
			}
		}

		public bool IsInjector4
		{
			get
			{
				return m_bIsInjector4;
			}
			set
			{
				m_bIsInjector4 = value;
			}
		}

		public bool UnloadFound
		{
			get
			{
				return m_bUnloadFound;
			}
			set
			{
				m_bUnloadFound = value;
			}
		}

		/// <summary>
		/// Device option pass-through: the getter reads Utilities.DeviceOptions, which Load and
		/// SetActive initialise for the active device, and the setter discards any assigned value.
		/// The capability properties that follow use the same pattern.
		/// </summary>
		public bool UseLumiSpectralScan
		{
			get
			{
				return Utilities.DeviceOptions.UseLumiSpectralScan;
			}
			set
			{
			}
		}

		public bool UseFluorSpectralScan
		{
			get
			{
				return Utilities.DeviceOptions.UseFluorSpectralScan;
			}
			set
			{
			}
		}

		public bool UseAbsSpectralScan
		{
			get
			{
				return Utilities.DeviceOptions.UseAbsSpectralScan;
			}
			set
			{
			}
		}

		public bool UseTrfSpectralScan
		{
			get
			{
				return Utilities.DeviceOptions.UseTrfSpectralScan;
			}
			set
			{
			}
		}

		public bool HasFluorescence
		{
			get
			{
				return Utilities.DeviceOptions.HasFluorescence;
			}
			set
			{
			}
		}

		public bool HasLuminescence
		{
			get
			{
				return Utilities.DeviceOptions.HasLuminescence;
			}
			set
			{
			}
		}

		public bool HasPhotometry
		{
			get
			{
				return Utilities.DeviceOptions.HasPhotometry;
			}
			set
			{
			}
		}

		public bool HasUvAbsorbance
		{
			get
			{
				return Utilities.DeviceOptions.HasUvAbsorbance;
			}
			set
			{
			}
		}

		public bool HasAlphaScreen
		{
			get
			{
				return Utilities.DeviceOptions.HasAlphaScreen;
			}
			set
			{
			}
		}

		public bool HasFluorescencePolarisation
		{
			get
			{
				return Utilities.DeviceOptions.HasFluorescencePolarisation;
			}
			set
			{
			}
		}

		public bool HasTRFluorescence
		{
			get
			{
				return Utilities.DeviceOptions.HasTRFluorescence;
			}
			set
			{
			}
		}

		/// <summary>
		/// Static form of the same pass-through. Load uses it together with the spectral scan
		/// options to decide whether spectral scan entries are offered.
		/// </summary>
		public static bool HasEmsMono
		{
			get
			{
				return Utilities.DeviceOptions.HasEmsMono;
			}
			set
			{
			}
		}

		public static bool HasExcMono
		{
			get
			{
				return Utilities.DeviceOptions.HasExcMono;
			}
			set
			{
			}
		}

		/// <summary>
		/// When true, Load removes the Scanning sub entries from every catalogue group.
		/// </summary>
		public bool IsWellScanNotAllowed
		{
			get
			{
				return Utilities.DeviceOptions.IsWellScanNotAllowed;
			}
			set
			{
			}
		}

		public bool IsCoolNoCool
		{
			get
			{
				return Utilities.DeviceOptions.IsCoolNoCool;
			}
			set
			{
			}
		}

		public bool IsHeatNoHeat
		{
			get
			{
				return Utilities.DeviceOptions.IsHeatNoHeat;
			}
			set
			{
			}
		}

		public bool HasCPUCounter
		{
			get
			{
				return Utilities.DeviceOptions.HasCPUCounter;
			}
			set
			{
			}
		}

		public bool HasCPUHallSensor
		{
			get
			{
				return Utilities.DeviceOptions.HasCPUHallSensor;
			}
			set
			{
			}
		}

		public bool HasExiOptic
		{
			get
			{
				return Utilities.DeviceOptions.HasExiOptic;
			}
			set
			{
			}
		}

		/// <summary>
		/// Test mode cuts most add rules down to the 20-operation cap alone.
		/// </summary>
		public bool Test
		{
			get
			{
				return Utilities.DeviceOptions.Test;
			}
			set
			{
			}
		}

		/// <summary>
		/// Decides whether another fluorescence-type operation may be added. Only identity 49178 is
		/// restricted. The loop returns on its first pass, so the answer comes from the first
		/// operation in the list: false when that operation is a luminescence or absorbance type,
		/// true otherwise. An empty list and every other identity give true.
		/// </summary>
		public bool IsAddFluorescenceAllowed
		{
			get
			{
				bool bAllowed = true;
				// Inside checked, integer overflow throws OverflowException instead of wrapping;
				// the same wrapper appears throughout the page.
				checked
				{
					if (m_nIdent == 49178)
					{
						foreach (ParaLayer.ProtocolObj item in m_MeasOperations)
						{
							if (item.GetType() == typeof(ParaLayer.FluoroLabelObj) || item.GetType() == typeof(ParaLayer.FluoroKineticsObj) || item.GetType() == typeof(ParaLayer.FluoroScanObj) || item.GetType() == typeof(ParaLayer.FluoroRepeatedObj))
							{
								bAllowed = true;
							}
							else if (item.GetType() == typeof(ParaLayer.LabelObj) || item.GetType() == typeof(ParaLayer.KineticsObj) || item.GetType() == typeof(ParaLayer.LumiScanObj) || item.GetType() == typeof(ParaLayer.RepeatedObj) || item.GetType() == typeof(ParaLayer.AbsorbanceObj) || item.GetType() == typeof(ParaLayer.AbsorbanceKineticsObj) || item.GetType() == typeof(ParaLayer.AbsorbanceRepeatedObj))
							{
								bAllowed = false;
							}
							return bAllowed;
						}
					}
					else if (m_nIdent == 38099 || m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 56550)
					{
						return true;
					}
					return bAllowed;
				}
			}
		}

		/// <summary>
		/// Counterpart for luminescence and absorbance. For identity 49178 it returns false when
		/// the first operation is a fluorescence type. An empty list and all other identities give
		/// true.
		/// </summary>
		public bool IsAddLumiAbsAllowed
		{
			get
			{
				checked
				{
					if (m_nIdent == 49178)
					{
						bool result = true;
						foreach (ParaLayer.ProtocolObj item in m_MeasOperations)
						{
							if (item.GetType() == typeof(ParaLayer.FluoroLabelObj) || item.GetType() == typeof(ParaLayer.FluoroKineticsObj) || item.GetType() == typeof(ParaLayer.FluoroScanObj) || item.GetType() == typeof(ParaLayer.FluoroRepeatedObj))
							{
								result = false;
							}
							return result;
						}
						return result;
					}
					return true;
				}
			}
		}

		public bool IsAddLabelAllowed
		{
			get
			{
				checked
				{
					// Immunoassay protocols allow a single label no matter what else the list
					// holds.
					if (mainPara.protocol.ProtType == "Immunoassay")
					{
						return m_MeasOperations.Labels < 1;
					}
					if (Test)
					{
						return m_MeasOperations.Count < 20;
					}
					// Outside test mode a label needs all of the following: fewer than 20
					// operations, no scan, spectral scan, repeated or ratio kinetic entries, fewer
					// than 2 second measurements, no polarisation, and labels plus kinetics below
					// 48. Oper 102 alone allows it while labels stay below 48. Example: 10
					// operations with 30 labels and 17 kinetics gives 47 < 48, so the result is
					// true.
					return (m_MeasOperations.Count < 20 && m_MeasOperations.SpectralScans == 0 && m_MeasOperations.Scans == 0 && m_MeasOperations.Repeats == 0 && m_MeasOperations.RatioKinetics == 0 && m_MeasOperations.SecondMeasurements < 2 && m_MeasOperations.FluoroPol < 1 && m_MeasOperations.Kinetics + m_MeasOperations.Labels < 48) || (mainPara.Para.Oper == 102 && m_MeasOperations.Labels < 48);
				}
			}
		}

		/// <summary>
		/// Scan rule. Scans are never allowed for Immunoassay or identity 57990, and in test mode
		/// only the 20 cap applies. Otherwise any existing label, kinetic, repeated, ratio kinetic,
		/// absorbance, AlphaScreen, scan or spectral scan entry blocks a scan.
		/// </summary>
		public bool IsAddScanAllowed
		{
			get
			{
				checked
				{
					if (mainPara.protocol.ProtType == "Immunoassay" || m_nIdent == 57990)
					{
						return false;
					}
					if (Test)
					{
						return m_MeasOperations.Count < 20;
					}
					return m_MeasOperations.Count < 20 && m_MeasOperations.SpectralScans == 0 && m_MeasOperations.Scans == 0 && m_MeasOperations.Repeats == 0 && m_MeasOperations.Kinetics == 0 && m_MeasOperations.RatioKinetics == 0 && m_MeasOperations.Absorbance == 0 && m_MeasOperations.AlphaScreen == 0 && m_MeasOperations.Labels == 0;
				}
			}
		}

		/// <summary>
		/// Kinetics rule. It is blocked for Immunoassay and identity 57990, and in test mode only
		/// the 20 cap applies.
		/// </summary>
		public bool IsAddKineticsAllowed
		{
			get
			{
				checked
				{
					if (mainPara.protocol.ProtType == "Immunoassay" || m_nIdent == 57990)
					{
						return false;
					}
					if (Test)
					{
						return m_MeasOperations.Count < 20;
					}
					if (m_nIdent == 56550)
					{
						// Identity 56550 uses the general rule without the spectral scan and
						// polarisation checks. The second alternative allows kinetics while 1 to
						// 47 second measurements exist and ratio kinetics stay below 48, even past
						// the 20 cap. Example: SecondMeasurements 3 and RatioKinetics 10 gives
						// true whatever Count is.
						return (m_MeasOperations.Count < 20 && m_MeasOperations.Scans == 0 && m_MeasOperations.Repeats == 0 && m_MeasOperations.RatioKinetics < 48 && m_MeasOperations.SecondMeasurements == 0 && m_MeasOperations.Kinetics + m_MeasOperations.Labels < 48) || (m_MeasOperations.SecondMeasurements > 0 && m_MeasOperations.SecondMeasurements < 48 && m_MeasOperations.RatioKinetics < 48);
					}
					return (m_MeasOperations.Count < 20 && m_MeasOperations.FluoroPol < 1 && m_MeasOperations.SpectralScans == 0 && m_MeasOperations.Scans == 0 && m_MeasOperations.Repeats == 0 && m_MeasOperations.RatioKinetics < 48 && m_MeasOperations.SecondMeasurements == 0 && m_MeasOperations.Kinetics + m_MeasOperations.Labels < 48) || (m_MeasOperations.SecondMeasurements > 0 && m_MeasOperations.SecondMeasurements < 48 && m_MeasOperations.RatioKinetics < 48);
				}
			}
		}

		/// <summary>
		/// Dispense rule. Test mode only checks the 20 cap, and identity 57990 never dispenses.
		/// </summary>
		public bool IsAddDispenseAllowed
		{
			get
			{
				if (Test)
				{
					return m_MeasOperations.Count < 20;
				}
				if (m_nIdent == 57990)
				{
					return false;
				}
				// Needs an injector flag found by SetActive and no repeated operation; no count
				// limit applies on this path.
				return m_bIsDispenseAllowed && m_MeasOperations.Repeats == 0;
			}
		}

		/// <summary>
		/// Delay only needs room in the list, meaning the 20-operation cap, in every mode.
		/// </summary>
		public bool IsAddDelayAllowed
		{
			get
			{
				return m_MeasOperations.Count < 20;
			}
		}

		/// <summary>
		/// Both branches apply the same 20-operation cap.
		/// </summary>
		public bool IsAddShakeAllowed
		{
			get
			{
				if (Test)
				{
					return m_MeasOperations.Count < 20;
				}
				return m_MeasOperations.Count < 20;
			}
		}

		/// <summary>
		/// Unload is refused for identity 57990 unless test mode is on. Navigation and the add
		/// handlers compare this rule with UnloadFound to warn about an unload that is no longer
		/// allowed.
		/// </summary>
		public bool IsAddUnloadAllowed
		{
			get
			{
				if (Test)
				{
					return m_MeasOperations.Count < 20;
				}
				if (m_nIdent == 57990)
				{
					return false;
				}
				return m_MeasOperations.Count < 20;
			}
		}

		/// <summary>
		/// Repeated rule. None are allowed for Immunoassay.
		/// </summary>
		public bool IsAddRepeatedAllowed
		{
			get
			{
				checked
				{
					if (mainPara.protocol.ProtType == "Immunoassay")
					{
						return false;
					}
					if (Test)
					{
						return m_MeasOperations.Count < 20;
					}
					// Outside test mode at most three repeated operations may exist, and no label
					// or kinetic may exist (labels plus kinetics below 1). Oper 102 alone allows
					// it while there are no labels. Example: Repeats 2 with no labels or kinetics
					// gives true; Repeats 3 gives false.
					return (m_MeasOperations.Count < 20 && m_MeasOperations.SpectralScans == 0 && m_MeasOperations.Scans == 0 && m_MeasOperations.Repeats < 3 && m_MeasOperations.RatioKinetics == 0 && m_MeasOperations.Absorbance == 0 && m_MeasOperations.AlphaScreen == 0 && m_MeasOperations.SecondMeasurements < 2 && m_MeasOperations.Kinetics + m_MeasOperations.Labels < 1) || (mainPara.Para.Oper == 102 && m_MeasOperations.Labels < 1);
				}
			}
		}

		/// <summary>
		/// Absorbance rule. Immunoassay protocols allow one label.
		/// </summary>
		public bool IsAddAbsorbanceAllowed
		{
			get
			{
				checked
				{
					if (mainPara.protocol.ProtType == "Immunoassay")
					{
						return m_MeasOperations.Labels < 1;
					}
					if (Test)
					{
						return m_MeasOperations.Count < 20;
					}
					// Same shape as the label rule, but no second measurement or polarisation may
					// exist, and there is no Oper 102 escape.
					return m_MeasOperations.Count < 20 && m_MeasOperations.SpectralScans == 0 && m_MeasOperations.Scans == 0 && m_MeasOperations.Repeats == 0 && m_MeasOperations.RatioKinetics == 0 && m_MeasOperations.SecondMeasurements < 1 && m_MeasOperations.Kinetics + m_MeasOperations.Labels < 48 && m_MeasOperations.FluoroPol < 1 && m_MeasOperations.Labels < 48;
				}
			}
		}

		/// <summary>
		/// UV absorbance rule: the absorbance limits without the polarisation check and without an
		/// Immunoassay branch.
		/// </summary>
		public bool IsAddUvAbsorbanceAllowed
		{
			get
			{
				checked
				{
					if (Test)
					{
						return m_MeasOperations.Count < 20;
					}
					return m_MeasOperations.Count < 20 && m_MeasOperations.SpectralScans == 0 && m_MeasOperations.Scans == 0 && m_MeasOperations.Repeats == 0 && m_MeasOperations.RatioKinetics == 0 && m_MeasOperations.SecondMeasurements < 1 && m_MeasOperations.Kinetics + m_MeasOperations.Labels < 48 && m_MeasOperations.Labels < 48;
				}
			}
		}

		/// <summary>
		/// AlphaScreen rule: the same conditions as the UV absorbance rule.
		/// </summary>
		public bool IsAddAlphascreenAllowed
		{
			get
			{
				checked
				{
					if (Test)
					{
						return m_MeasOperations.Count < 20;
					}
					return m_MeasOperations.Count < 20 && m_MeasOperations.SpectralScans == 0 && m_MeasOperations.Scans == 0 && m_MeasOperations.Repeats == 0 && m_MeasOperations.RatioKinetics == 0 && m_MeasOperations.SecondMeasurements < 1 && m_MeasOperations.Kinetics + m_MeasOperations.Labels < 48 && m_MeasOperations.Labels < 48;
				}
			}
		}

		/// <summary>
		/// Polarisation rule. The list may hold no other label, kinetic or polarisation entry,
		/// because labels plus kinetics must be below 1 and FluoroPol below 1.
		/// </summary>
		public bool IsAddFluoroPolAllowed
		{
			get
			{
				checked
				{
					if (Test)
					{
						return m_MeasOperations.Count < 20;
					}
					return m_MeasOperations.Count < 20 && m_MeasOperations.SpectralScans == 0 && m_MeasOperations.Scans == 0 && m_MeasOperations.Repeats == 0 && m_MeasOperations.RatioKinetics == 0 && m_MeasOperations.SecondMeasurements < 1 && m_MeasOperations.Kinetics + m_MeasOperations.Labels < 1 && m_MeasOperations.FluoroPol < 1 && m_MeasOperations.Labels < 1;
				}
			}
		}

		/// <summary>
		/// Plate repeats may be edited only while the list has no kinetic, scan, ratio kinetic or
		/// repeated operation; test mode always allows editing.
		/// </summary>
		public bool IsModifyRepeatsAllowed
		{
			get
			{
				checked
				{
					if (Test)
					{
						return true;
					}
					// Uses <= 0 rather than == 0, so any negative count is also treated as none.
					return m_MeasOperations.Kinetics <= 0 && m_MeasOperations.Scans <= 0 && m_MeasOperations.RatioKinetics <= 0 && m_MeasOperations.Repeats <= 0;
				}
			}
		}

		/// <summary>
		/// Initializes a new instance of MeasurementPage.
		/// </summary>
		public MeasurementPage()
		{
			checked
			{
				InitializeComponent();
			}
		}

		/// <summary>
		/// o must be a ParaLayer.MainPara, or the cast throws InvalidCastException.
		/// </summary>
		public MeasurementPage(object o)
		{
			checked
			{
				InitializeComponent();
				mainPara = (ParaLayer.MainPara)o;
			}
		}

		/// <summary>
		/// Load handler. It resolves the active device from configuration, initialises
		/// DeviceOptions and builds the ini path. It then snapshots the designer catalogue into a
		/// flat NodeContent list stored in tvMeasSequence.Tag, copies existing protocols into
		/// tvOperations, and builds the filtered catalogue.
		/// </summary>
		private void MeasurementPage_Load(object sender, EventArgs e)
		{
			checked
			{
				// An empty or missing setting keeps device 0; a non-numeric one makes
				// Convert.ToInt32 throw FormatException.
				string sActiveDevice = Utilities.AppConfiguration.Read("userSettings", "ActiveDevice");
				if (!string.IsNullOrEmpty(sActiveDevice))
				{
					m_nActiveDevice = Convert.ToInt32(sActiveDevice);
				}
				m_sDevice = Utilities.Constants.DeviceNames[m_nActiveDevice];
				// Must run before the catalogue filter below, because the Use...SpectralScan,
				// Has...Mono and IsWellScanNotAllowed properties read DeviceOptions.
				Utilities.DeviceOptions.Init(m_nActiveDevice, m_sDevice);
				m_sIniPath = Application.CommonAppDataPath;
				// Each of the three cuts removes the last path segment, so for A\B\C\D only A
				// remains; the product name and the device ini name are then appended to A.
				m_sIniPath = m_sIniPath.Substring(0, m_sIniPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
				m_sIniPath = m_sIniPath.Substring(0, m_sIniPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
				m_sIniPath = m_sIniPath.Substring(0, m_sIniPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
				m_sIniPath = m_sIniPath + '\\' + Application.ProductName;
				m_sIniPath = m_sIniPath + '\\' + m_sDevice + ".ini";
				// Flattening keeps order: each top-level entry is followed by its accepted
				// children. Each NodeContent keeps its Parent so CreateMeasSequence can tell where
				// a group ends.
				TreeNode rootNode = tvMeasSequence.Nodes[0];
				List<NodeContent> nodeContents = new List<NodeContent>();
				foreach (TreeNode node in rootNode.Nodes)
				{
					// node.Tag.ToString() requires every designer node to have a Tag; all
					// catalogue nodes set one.
					NodeContent nodeContent = new NodeContent(node.Text, node.Tag.ToString(), node.ImageIndex, node.SelectedImageIndex);
					// For top-level entries Parent is the catalogue root. Clearing the root's
					// children later does not replace the root, so CreateMeasSequence can still
					// compare against tvMeasSequence.Nodes[0].
					nodeContent.Parent = node.Parent;
					if (node.FirstNode != null)
					{
						nodeContent.HasSubNodes = true;
					}
					nodeContents.Add(nodeContent);
					Console.WriteLine(node.ToString());
					bool bAdd = true;
					foreach (TreeNode subNode in node.Nodes)
					{
						bAdd = true;
						// A spectral scan entry is kept only when that group's device option is on
						// and the needed monochromator exists: emission for luminescence,
						// excitation for absorbance, and either one for fluorescence and TRF.
						// Groups without a case, such as UV absorbance, drop it.
						if (subNode.Tag.ToString() == "Spectral Scanning")
						{
							bAdd = false;
							if (subNode.Parent.Text == "Luminescence" && UseLumiSpectralScan && HasEmsMono)
							{
								bAdd = true;
							}
							if (subNode.Parent.Text == "Fluorescence" && UseFluorSpectralScan && (HasExcMono || HasEmsMono))
							{
								bAdd = true;
							}
							if (subNode.Parent.Text == "Absorbance" && UseAbsSpectralScan && HasExcMono)
							{
								bAdd = true;
							}
							if (subNode.Parent.Text == "TRF" && UseTrfSpectralScan && (HasExcMono || HasEmsMono))
							{
								bAdd = true;
							}
						}
						// Well scan entries are removed from every group when the device forbids
						// them.
						if (IsWellScanNotAllowed && subNode.Tag.ToString() == "Scanning")
						{
							bAdd = false;
						}
						if (bAdd)
						{
							NodeContent subNodeContent = new NodeContent(subNode.Text, subNode.Tag.ToString(), subNode.ImageIndex, subNode.SelectedImageIndex);
							subNodeContent.Parent = subNode.Parent;
							if (subNode.FirstNode != null)
							{
								subNodeContent.HasSubNodes = true;
							}
							nodeContents.Add(subNodeContent);
							Console.WriteLine("   {0}", subNode.ToString());
						}
					}
				}
				tvMeasSequence.Nodes[0].Expand();
				// The snapshot in Tag is the only source CreateMeasSequence rebuilds from, so it
				// must be set before that call.
				tvMeasSequence.Tag = nodeContents;
				// CopyProtocols fills m_MeasOperations and tvOperations from the existing
				// protocol. The handlers below rely on the two being left index aligned.
				m_MeasOperations.CopyProtocols(sender, tvOperations, mainPara);
				tvOperations.Nodes[0].Expand();
				CreateMeasSequence();
			}
		}

		/// <summary>
		/// Runs each time the page becomes active. It re-initialises device options from
		/// Utilities.Constants.ActiveDevice, loads plate repeats into the control, recomputes
		/// injector availability from the well flags, and drops dispense operations whose injector
		/// no well uses.
		/// </summary>
		private void MeasurementPage_SetActive(object sender, CancelEventArgs e)
		{
			checked
			{
				string sDeviceName = Utilities.Constants.DeviceNames[Utilities.Constants.ActiveDevice];
				Utilities.DeviceOptions.Init(Utilities.Constants.ActiveDevice, sDeviceName);
				// Stops any click window left running, so a stale flag does not keep blocking
				// expand and collapse.
				SetWizardButtons(Wizard.UI.WizardButtons.Back | Wizard.UI.WizardButtons.Next);
				timer1.Enabled = false;
				// Assigning a value outside Minimum..Maximum would throw
				// ArgumentOutOfRangeException, so out-of-range repeats leave the control
				// unchanged. The designer range is 1 to 50000.
				if (mainPara != null && (decimal)mainPara.Para.PlateRepeats >= numericUpDown_Plate_Repeats.Minimum && (decimal)mainPara.Para.PlateRepeats <= numericUpDown_Plate_Repeats.Maximum)
				{
					numericUpDown_Plate_Repeats.Value = mainPara.Para.PlateRepeats;
				}
				panelAdds.Enabled = IsModifyRepeatsAllowed;
				// Well count from the plate size tables indexed by orientation; a layout of 8 rows
				// by 12 columns gives 96 flags to scan.
				int nWells = Utilities.Constants.ctPlateSizeY[mainPara.Para.PlateOrientation] * Utilities.Constants.ctPlateSizeX[mainPara.Para.PlateOrientation];
				m_bIsDispenseAllowed = false;
				m_bIsInjector1 = false;
				m_bIsInjector2 = false;
				m_bIsInjector3 = false;
				m_bIsInjector4 = false;
				// Bit to injector mapping, also used in CheckVolume: 0x10 is injector 1, 8 is
				// injector 2, 4 is injector 3 and 0x20 is injector 4. A single well with a bit set
				// enables dispensing for that injector.
				for (int i = 0; i < nWells; i++)
				{
					if ((mainPara.Para.KaviStat[i] & 0x20) == 32)
					{
						m_bIsDispenseAllowed = true;
						m_bIsInjector4 = true;
					}
					if ((mainPara.Para.KaviStat[i] & 4) == 4)
					{
						m_bIsDispenseAllowed = true;
						m_bIsInjector3 = true;
					}
					if ((mainPara.Para.KaviStat[i] & 8) == 8)
					{
						m_bIsDispenseAllowed = true;
						m_bIsInjector2 = true;
					}
					if ((mainPara.Para.KaviStat[i] & 0x10) == 16)
					{
						m_bIsDispenseAllowed = true;
						m_bIsInjector1 = true;
					}
				}
				// The index advances only when nothing was removed, because RemoveAt shifts the
				// next entry into the current slot. List and tree lose the same index so they stay
				// aligned. Example: injector 1 dispenses at 2 and 3 are both removed while nIndex
				// stays 2.
				if (!m_bIsInjector1)
				{
					int nIndex = 0;
					while (nIndex < m_MeasOperations.Count)
					{
						if (m_MeasOperations[nIndex] is ParaLayer.DispenseObj && ((ParaLayer.DispenseObj)m_MeasOperations[nIndex]).Injector == 1)
						{
							m_MeasOperations.RemoveAt(nIndex);
							tvOperations.Nodes[0].Nodes.RemoveAt(nIndex);
						}
						else
						{
							nIndex++;
						}
					}
				}
				if (!m_bIsInjector2)
				{
					int nIndex = 0;
					while (nIndex < m_MeasOperations.Count)
					{
						if (m_MeasOperations[nIndex] is ParaLayer.DispenseObj && ((ParaLayer.DispenseObj)m_MeasOperations[nIndex]).Injector == 2)
						{
							m_MeasOperations.RemoveAt(nIndex);
							tvOperations.Nodes[0].Nodes.RemoveAt(nIndex);
						}
						else
						{
							nIndex++;
						}
					}
				}
				if (!m_bIsInjector3)
				{
					int nIndex = 0;
					while (nIndex < m_MeasOperations.Count)
					{
						if (m_MeasOperations[nIndex] is ParaLayer.DispenseObj && ((ParaLayer.DispenseObj)m_MeasOperations[nIndex]).Injector == 3)
						{
							m_MeasOperations.RemoveAt(nIndex);
							tvOperations.Nodes[0].Nodes.RemoveAt(nIndex);
						}
						else
						{
							nIndex++;
						}
					}
				}
				if (!m_bIsInjector4)
				{
					int nIndex = 0;
					while (nIndex < m_MeasOperations.Count)
					{
						if (m_MeasOperations[nIndex] is ParaLayer.DispenseObj && ((ParaLayer.DispenseObj)m_MeasOperations[nIndex]).Injector == 4)
						{
							m_MeasOperations.RemoveAt(nIndex);
							tvOperations.Nodes[0].Nodes.RemoveAt(nIndex);
						}
						else
						{
							nIndex++;
						}
					}
				}
				// Recomputes catalogue availability for the pruned list and the new flags.
				RefreshMeasSequence();
			}
		}

		/// <summary>
		/// Back handler. It validates like WizardNext, but without the volume check and the
		/// monochromator exemption, and writes the operations into mainPara.Para.Protocol. When a
		/// check fails it sets NewPage back to this page's name.
		/// </summary>
		private void MeasurementPage_WizardBack(object sender, Wizard.UI.WizardPageEventArgs e)
		{
			checked
			{
				int labels = m_MeasOperations.Labels;
				int kinetics = m_MeasOperations.Kinetics;
				int nLabelsAndKinetics = labels + kinetics;
				int secondMeasurements = m_MeasOperations.SecondMeasurements;
				// Each second measurement pairs two label or kinetic entries. With 2 second
				// measurements, labels plus kinetics must equal 4; otherwise the mixing ratio
				// message is shown.
				if (secondMeasurements > 0 && nLabelsAndKinetics != secondMeasurements * 2)
				{
					MessageBox.Show(this, Utilities.Properties.Resources.strMixingRatioSingle, Text);
					e.NewPage = "MeasurementPage";
				}
				else if (!IsAddUnloadAllowed && UnloadFound)
				{
					MessageBox.Show(this, Utilities.Properties.Resources.strUnloadNotAllowed, Text);
					e.NewPage = "MeasurementPage";
				}
				else
				{
					// Every protocol slot is first filled with a start timer record, so slots past
					// the last operation hold that default. The loop below overwrites slots 0 to
					// Count-1.
					ParaLayer.ProtocolObj protocolObj = new ParaLayer.ProtocolObj("", ParaLayer.OperationTypes.MOT_START_TIMER, mainPara);
					for (int i = 0; i < mainPara.Para.Protocol.Length; i++)
					{
						mainPara.Para.Protocol[i] = protocolObj.Protocol;
					}
					// The first matching case wins: kinetics or repeated give 2, scans 4, more
					// than one label 1, polarisation 1, a single label 0. Otherwise RawDataType
					// keeps its previous value. This handler has no spectral scan case.
					if (m_MeasOperations.Kinetics > 0 || m_MeasOperations.Repeats > 0)
					{
						mainPara.protocol.RawDataType = 2;
					}
					else if (m_MeasOperations.Scans > 0)
					{
						mainPara.protocol.RawDataType = 4;
					}
					else if (m_MeasOperations.Labels > 1)
					{
						mainPara.protocol.RawDataType = 1;
					}
					else if (m_MeasOperations.FluoroPol > 0)
					{
						mainPara.protocol.RawDataType = 1;
					}
					else if (m_MeasOperations.Labels > 0)
					{
						mainPara.protocol.RawDataType = 0;
					}
					if (mainPara != null)
					{
						ParaLayer.RPARA para = mainPara.Para;
						para.Repeats = (int)numericUpDown_Plate_Repeats.Value;
						para.PlateRepeats = (int)numericUpDown_Plate_Repeats.Value;
						mainPara.Para = para;
						// Plate repeats above 1 override the type with 5 unless scans exist.
						// Example: 2 labels and 3 plate repeats give 1, then 5.
						if (para.PlateRepeats > 1 && m_MeasOperations.Scans == 0)
						{
							mainPara.protocol.RawDataType = 5;
						}
					}
					// Starts at RepeatMax so the first repeated operation sets the minimum.
					int nMinRepeats = Utilities.Constants.RepeatMax;
					int nRepeats = 0;
					bool bSameSlides = true;
					int nExcSlide = -1;
					int nEmsSlide = -1;
					for (int nIndex = 0; nIndex < m_MeasOperations.Count; nIndex++)
					{
						// IDs are renumbered from 1 in list order on every pass.
						m_MeasOperations[nIndex].ID = nIndex + 1;
						if (m_MeasOperations[nIndex] is ParaLayer.RepeatedObj)
						{
							// Repeats = floor(TotalTime / CycleTime) + 1; a total of 60 with a
							// cycle of 10 gives 7. The stored value is then lowered to the
							// smallest count seen so far, so later repeated entries never exceed
							// earlier ones.
							int repeats = (int)decimal.Floor(Convert.ToDecimal(((ParaLayer.RepeatedObj)m_MeasOperations[nIndex]).TotalTime / ((ParaLayer.RepeatedObj)m_MeasOperations[nIndex]).CycleTime)) + 1;
							nRepeats = (((ParaLayer.RepeatedObj)m_MeasOperations[nIndex]).Repeats = repeats);
							nMinRepeats = Math.Min(nMinRepeats, nRepeats);
							((ParaLayer.RepeatedObj)m_MeasOperations[nIndex]).Repeats = nMinRepeats;
						}
						int nSlide = 0;
						// Slide check. The first value stored into the reference becomes it, where
						// -1 means no slide; later -1 values are skipped, and any different slide
						// sets bSameSlides false and stops checking. Example: excitation slides 2,
						// -1, 3 fail at the third entry.
						if (bSameSlides)
						{
							nSlide = GetExcFilterSlide(nIndex);
							if (nExcSlide == -1)
							{
								nExcSlide = nSlide;
							}
							else if (nSlide != -1 && nSlide != nExcSlide)
							{
								bSameSlides = false;
							}
						}
						if (bSameSlides)
						{
							nSlide = GetEmsFilterSlide(nIndex);
							if (nEmsSlide == -1)
							{
								nEmsSlide = nSlide;
							}
							else if (nSlide != -1 && nSlide != nEmsSlide)
							{
								bSameSlides = false;
							}
						}
						// The operation's protocol record replaces the start timer default in slot
						// nIndex.
						mainPara.Para.Protocol[nIndex] = m_MeasOperations[nIndex].Protocol;
					}
					if (!bSameSlides)
					{
						MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, Text);
						e.NewPage = "MeasurementPage";
					}
					else
					{
						ParaLayer.RPARA para = mainPara.Para;
						// Calculate is 1 only for raw data type 1 with exactly two labels; any
						// other combination resets it to 0.
						if (mainPara.protocol.RawDataType == 1 && labels == 2)
						{
							para.Calculate = 1;
						}
						else
						{
							para.Calculate = 0;
						}
						mainPara.Para = para;
					}
				}
			}
		}

		/// <summary>
		/// Next handler. It runs the same pairing and unload checks as WizardBack plus the dispense
		/// volume limit, then writes the protocol. On success it picks the next page from the
		/// protocol type.
		/// </summary>
		private void MeasurementPage_WizardNext(object sender, Wizard.UI.WizardPageEventArgs e)
		{
			checked
			{
				bool bHasRepeated = false;
				int labels = m_MeasOperations.Labels;
				int kinetics = m_MeasOperations.Kinetics;
				int nLabelsAndKinetics = labels + kinetics;
				int secondMeasurements = m_MeasOperations.SecondMeasurements;
				if (secondMeasurements > 0 && nLabelsAndKinetics != secondMeasurements * 2)
				{
					MessageBox.Show(this, Utilities.Properties.Resources.strMixingRatioSingle, Text);
					e.NewPage = "MeasurementPage";
				}
				else if (!IsAddUnloadAllowed && UnloadFound)
				{
					MessageBox.Show(this, Utilities.Properties.Resources.strUnloadNotAllowed, Text);
					e.NewPage = "MeasurementPage";
				}
				else if (CheckVolume(null) == 0)
				{
					e.NewPage = "MeasurementPage";
				}
				else
				{
					ParaLayer.ProtocolObj protocolObj = new ParaLayer.ProtocolObj("", ParaLayer.OperationTypes.MOT_START_TIMER, mainPara);
					// para starts as the type's default and is filled from mainPara only when
					// mainPara is not null.
					ParaLayer.RPARA para = default(ParaLayer.RPARA);
					for (int i = 0; i < mainPara.Para.Protocol.Length; i++)
					{
						mainPara.Para.Protocol[i] = protocolObj.Protocol;
					}
					if (m_MeasOperations.Kinetics > 0 || m_MeasOperations.Repeats > 0)
					{
						mainPara.protocol.RawDataType = 2;
					}
					else if (m_MeasOperations.SpectralScans > 0)
					{
						mainPara.protocol.RawDataType = 6;
					}
					else if (m_MeasOperations.Scans > 0)
					{
						mainPara.protocol.RawDataType = 4;
					}
					else if (m_MeasOperations.Labels > 1)
					{
						mainPara.protocol.RawDataType = 1;
					}
					else if (m_MeasOperations.FluoroPol > 0)
					{
						mainPara.protocol.RawDataType = 1;
					}
					else if (m_MeasOperations.Labels > 0)
					{
						mainPara.protocol.RawDataType = 0;
					}
					if (mainPara != null)
					{
						para = mainPara.Para;
						para.Repeats = (int)numericUpDown_Plate_Repeats.Value;
						para.PlateRepeats = (int)numericUpDown_Plate_Repeats.Value;
						mainPara.Para = para;
						if (para.PlateRepeats > 1 && m_MeasOperations.Scans == 0)
						{
							mainPara.protocol.RawDataType = 5;
						}
					}
					int nMinRepeats = Utilities.Constants.RepeatMax;
					int nRepeats = 0;
					bool bSameSlides = true;
					int nExcSlide = -1;
					int nEmsSlide = -1;
					for (int nIndex = 0; nIndex < m_MeasOperations.Count; nIndex++)
					{
						m_MeasOperations[nIndex].ID = nIndex + 1;
						if (m_MeasOperations[nIndex] is ParaLayer.RepeatedObj)
						{
							int repeats = (int)decimal.Floor(Convert.ToDecimal(((ParaLayer.RepeatedObj)m_MeasOperations[nIndex]).TotalTime / ((ParaLayer.RepeatedObj)m_MeasOperations[nIndex]).CycleTime)) + 1;
							nRepeats = (((ParaLayer.RepeatedObj)m_MeasOperations[nIndex]).Repeats = repeats);
							nMinRepeats = Math.Min(nMinRepeats, nRepeats);
							((ParaLayer.RepeatedObj)m_MeasOperations[nIndex]).Repeats = nMinRepeats;
							// Marks that a repeated operation exists, for the device 15 handling
							// below.
							bHasRepeated = true;
						}
						// Operations using a monochromator are exempt from the mismatch test
						// below, but if they come first their slide still becomes the reference.
						bool bUseMono = m_MeasOperations[nIndex].UseMono > 0;
						int nSlide = 0;
						if (bSameSlides)
						{
							nSlide = GetExcFilterSlide(nIndex);
							if (nExcSlide == -1)
							{
								nExcSlide = nSlide;
							}
							else if (nSlide != -1 && nSlide != nExcSlide && !bUseMono)
							{
								bSameSlides = false;
							}
						}
						if (bSameSlides)
						{
							nSlide = GetEmsFilterSlide(nIndex);
							if (nEmsSlide == -1)
							{
								nEmsSlide = nSlide;
							}
							else if (nSlide != -1 && nSlide != nEmsSlide && !bUseMono)
							{
								bSameSlides = false;
							}
						}
						mainPara.Para.Protocol[nIndex] = m_MeasOperations[nIndex].Protocol;
					}
					if (!bSameSlides)
					{
						MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, Text);
						e.NewPage = "MeasurementPage";
					}
					else
					{
						// Device 15 with a repeated operation forces plate repeats to 1 and
						// stores it in mainPara.
						if (m_nActiveDevice == 15 & bHasRepeated)
						{
							mainPara.Para.PlateRepeats = 1;
						}
						// Raw Data protocols go to DLATypePage when type 1 with exactly two labels
						// turns Calculate on, and to ExportPage otherwise. Immunoassay goes to
						// CurvePropertiesPage. Other types leave NewPage as the wizard set it.
						if (mainPara.protocol.ProtType == "Raw Data")
						{
							para = mainPara.Para;
							if (mainPara.protocol.RawDataType == 1 && labels == 2)
							{
								para.Calculate = 1;
								e.NewPage = "DLATypePage";
							}
							else
							{
								para.Calculate = 0;
								e.NewPage = "ExportPage";
							}
							mainPara.Para = para;
						}
						else if (mainPara.protocol.ProtType == "Immunoassay")
						{
							e.NewPage = "CurvePropertiesPage";
						}
					}
				}
			}
		}

		/// <summary>
		/// Excitation-side slide: MeasSlide for the absorbance types, ExcSlide for the fluorescence
		/// types, and -1 for everything else, such as luminescence, delay or dispense.
		/// </summary>
		private int GetExcFilterSlide(int nIndex)
		{
			if (m_MeasOperations[nIndex] is ParaLayer.AbsorbanceObj)
			{
				return ((ParaLayer.AbsorbanceObj)m_MeasOperations[nIndex]).MeasSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.AbsorbanceKineticsObj)
			{
				return ((ParaLayer.AbsorbanceKineticsObj)m_MeasOperations[nIndex]).MeasSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.AbsorbanceRepeatedObj)
			{
				return ((ParaLayer.AbsorbanceRepeatedObj)m_MeasOperations[nIndex]).MeasSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.AbsorbanceScanObj)
			{
				return ((ParaLayer.AbsorbanceScanObj)m_MeasOperations[nIndex]).MeasSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.FluoroLabelObj)
			{
				return ((ParaLayer.FluoroLabelObj)m_MeasOperations[nIndex]).ExcSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.FluoroKineticsObj)
			{
				return ((ParaLayer.FluoroKineticsObj)m_MeasOperations[nIndex]).ExcSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.FluoroRepeatedObj)
			{
				return ((ParaLayer.FluoroRepeatedObj)m_MeasOperations[nIndex]).ExcSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.FluoroScanObj)
			{
				return ((ParaLayer.FluoroScanObj)m_MeasOperations[nIndex]).ExcSlide;
			}
			return -1;
		}

		/// <summary>
		/// Emission-side slide: EmsSlide for the fluorescence and luminescence types, and -1 for
		/// the absorbance types and anything unmatched. The is checks run in order and the first
		/// match returns.
		/// </summary>
		private int GetEmsFilterSlide(int nIndex)
		{
			if (m_MeasOperations[nIndex] is ParaLayer.FluoroLabelObj)
			{
				return ((ParaLayer.FluoroLabelObj)m_MeasOperations[nIndex]).EmsSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.FluoroKineticsObj)
			{
				return ((ParaLayer.FluoroKineticsObj)m_MeasOperations[nIndex]).EmsSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.FluoroRepeatedObj)
			{
				return ((ParaLayer.FluoroRepeatedObj)m_MeasOperations[nIndex]).EmsSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.FluoroScanObj)
			{
				return ((ParaLayer.FluoroScanObj)m_MeasOperations[nIndex]).EmsSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.AbsorbanceObj)
			{
				return -1;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.AbsorbanceKineticsObj)
			{
				return -1;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.AbsorbanceRepeatedObj)
			{
				return -1;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.AbsorbanceScanObj)
			{
				return -1;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.LabelObj)
			{
				return ((ParaLayer.LabelObj)m_MeasOperations[nIndex]).EmsSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.KineticsObj)
			{
				return ((ParaLayer.KineticsObj)m_MeasOperations[nIndex]).EmsSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.RepeatedObj)
			{
				return ((ParaLayer.RepeatedObj)m_MeasOperations[nIndex]).EmsSlide;
			}
			if (m_MeasOperations[nIndex] is ParaLayer.LumiScanObj)
			{
				return ((ParaLayer.LumiScanObj)m_MeasOperations[nIndex]).EmsSlide;
			}
			return -1;
		}

		/// <summary>
		/// Tests one operation against a reference pair. Absorbance types compare MeasSlide with
		/// nExcSlide, fluorescence types compare both slides, and luminescence types compare only
		/// EmsSlide. Any other operation gives false.
		/// </summary>
		private bool CheckFilterSlides(int nIndex, int nExcSlide, int nEmsSlide)
		{
			if (m_MeasOperations[nIndex] is ParaLayer.AbsorbanceObj)
			{
				if (((ParaLayer.AbsorbanceObj)m_MeasOperations[nIndex]).MeasSlide == nExcSlide)
				{
					return true;
				}
			}
			else if (m_MeasOperations[nIndex] is ParaLayer.AbsorbanceKineticsObj)
			{
				if (((ParaLayer.AbsorbanceKineticsObj)m_MeasOperations[nIndex]).MeasSlide == nExcSlide)
				{
					return true;
				}
			}
			else if (m_MeasOperations[nIndex] is ParaLayer.AbsorbanceRepeatedObj)
			{
				if (((ParaLayer.AbsorbanceRepeatedObj)m_MeasOperations[nIndex]).MeasSlide == nExcSlide)
				{
					return true;
				}
			}
			else if (m_MeasOperations[nIndex] is ParaLayer.AbsorbanceScanObj)
			{
				if (((ParaLayer.AbsorbanceScanObj)m_MeasOperations[nIndex]).MeasSlide == nExcSlide)
				{
					return true;
				}
			}
			else if (m_MeasOperations[nIndex] is ParaLayer.FluoroLabelObj)
			{
				if (((ParaLayer.FluoroLabelObj)m_MeasOperations[nIndex]).ExcSlide == nExcSlide && ((ParaLayer.FluoroLabelObj)m_MeasOperations[nIndex]).EmsSlide == nEmsSlide)
				{
					return true;
				}
			}
			else if (m_MeasOperations[nIndex] is ParaLayer.FluoroKineticsObj)
			{
				if (((ParaLayer.FluoroKineticsObj)m_MeasOperations[nIndex]).ExcSlide == nExcSlide && ((ParaLayer.FluoroKineticsObj)m_MeasOperations[nIndex]).EmsSlide == nEmsSlide)
				{
					return true;
				}
			}
			else if (m_MeasOperations[nIndex] is ParaLayer.FluoroRepeatedObj)
			{
				if (((ParaLayer.FluoroRepeatedObj)m_MeasOperations[nIndex]).ExcSlide == nExcSlide && ((ParaLayer.FluoroRepeatedObj)m_MeasOperations[nIndex]).EmsSlide == nEmsSlide)
				{
					return true;
				}
			}
			else if (m_MeasOperations[nIndex] is ParaLayer.FluoroScanObj)
			{
				if (((ParaLayer.FluoroScanObj)m_MeasOperations[nIndex]).ExcSlide == nExcSlide && ((ParaLayer.FluoroScanObj)m_MeasOperations[nIndex]).EmsSlide == nEmsSlide)
				{
					return true;
				}
			}
			else if (m_MeasOperations[nIndex] is ParaLayer.LabelObj)
			{
				if (((ParaLayer.LabelObj)m_MeasOperations[nIndex]).EmsSlide == nEmsSlide)
				{
					return true;
				}
			}
			else if (m_MeasOperations[nIndex] is ParaLayer.KineticsObj)
			{
				if (((ParaLayer.KineticsObj)m_MeasOperations[nIndex]).EmsSlide == nEmsSlide)
				{
					return true;
				}
			}
			else if (m_MeasOperations[nIndex] is ParaLayer.RepeatedObj)
			{
				if (((ParaLayer.RepeatedObj)m_MeasOperations[nIndex]).EmsSlide == nEmsSlide)
				{
					return true;
				}
			}
			else if (m_MeasOperations[nIndex] is ParaLayer.LumiScanObj && ((ParaLayer.LumiScanObj)m_MeasOperations[nIndex]).EmsSlide == nEmsSlide)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Drag start on tvOperations: records the node and the button, then starts a move or copy
		/// drag carrying the TreeNode.
		/// </summary>
		private void tv_ItemDrag(object sender, ItemDragEventArgs e)
		{
			TreeNode treeNode = (TreeNode)e.Item;
			oldNode = treeNode;
			_mouseButton = e.Button;
			DoDragDrop(treeNode, DragDropEffects.Move | DragDropEffects.Copy);
		}

		/// <summary>
		/// Over a direct child of the root the effect becomes Copy when Ctrl (KeyState bit 8) is
		/// held and Move otherwise. Over other nodes the effect is left as it was; data that is not
		/// a TreeNode gets None.
		/// </summary>
		private void tv_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(TreeNode)))
			{
				checked
				{
					Point point = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
					TreeNode targetNode = ((TreeView)sender).GetNodeAt(point);
					if (targetNode == null || targetNode.Parent != ((TreeView)sender).Nodes[0])
					{
						return;
					}
					if ((e.KeyState & 8) == 8)
					{
						e.Effect = DragDropEffects.Copy;
					}
					else
					{
						e.Effect = DragDropEffects.Move;
					}
				}
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// Highlights the hovered operation in grey with white text and restores the previous one,
		/// so only one target looks selected.
		/// </summary>
		private void tv_DragOver(object sender, DragEventArgs e)
		{
			if (!e.Data.GetDataPresent(typeof(TreeNode)))
			{
				return;
			}
			checked
			{
				Point point = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
				TreeNode targetNode = ((TreeView)sender).GetNodeAt(point);
				if (targetNode == null || targetNode.Parent != ((TreeView)sender).Nodes[0])
				{
					return;
				}
				targetNode.BackColor = Color.LightGray;
				targetNode.ForeColor = Color.White;
				if (oldNode != null && oldNode != targetNode)
				{
					oldNode.BackColor = Color.White;
					oldNode.ForeColor = Color.Black;
				}
				oldNode = targetNode;
			}
		}

		/// <summary>
		/// Reorders one operation by drop. The dragged node and the target must be siblings under
		/// the root, and m_MeasOperations is moved the same way so indexes stay aligned. A clone
		/// goes in at the new position and the original is removed last.
		/// </summary>
		private void tv_DragDrop(object sender, DragEventArgs e)
		{
			checked
			{
				_dragEventArgs = e;
				// Right-button drags change nothing on drop.
				if (_mouseButton != MouseButtons.Right)
				{
					_dragdropCopy = e.Effect == DragDropEffects.Copy;
					if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
					{
						Point point = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
						TreeNode destinationNode = ((TreeView)sender).GetNodeAt(point);
						TreeNode movedNode = null;
						if (destinationNode == null || destinationNode.Parent != ((TreeView)sender).Nodes[0])
						{
							return;
						}
						TreeNode draggedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
						if (draggedNode.Parent != destinationNode.Parent)
						{
							return;
						}
						bool isExpanded = draggedNode.IsExpanded;
						Console.WriteLine("DestinationNode.Index {0}", destinationNode.Index);
						Console.WriteLine("NewNode.Index {0}", draggedNode.Index);
						// Taken before any change, so the same object is reinserted whatever index
						// shifts follow.
						ParaLayer.ProtocolObj protocolObj = m_MeasOperations[draggedNode.Index];
						// Target with neighbours on both sides. Dragging up, D (3) onto B (1) in
						// A,B,C,D: remove, then insert at 1 gives A,D,B,C. Dragging down, A (0)
						// onto C (2): insert at C's next index 3, then remove 0 gives B,C,A,D;
						// inserting first keeps the dragged index valid.
						if (destinationNode.NextNode != null && destinationNode.PrevNode != null)
						{
							if (draggedNode.Index > destinationNode.Index)
							{
								m_MeasOperations.RemoveAt(draggedNode.Index);
								m_MeasOperations.InsertAt(destinationNode.Index, protocolObj);
								destinationNode.Parent.Nodes.Insert(destinationNode.Index, (TreeNode)draggedNode.Clone());
								movedNode = destinationNode.PrevNode;
							}
							else
							{
								m_MeasOperations.InsertAt(destinationNode.NextNode.Index, protocolObj);
								m_MeasOperations.RemoveAt(draggedNode.Index);
								destinationNode.Parent.Nodes.Insert(destinationNode.NextNode.Index, (TreeNode)draggedNode.Clone());
								movedNode = destinationNode.NextNode;
							}
						}
						else if (destinationNode.PrevNode == null)
						{
							try
							{
								m_MeasOperations.RemoveAt(draggedNode.Index);
								m_MeasOperations.InsertAt(0, protocolObj);
								destinationNode.Parent.Nodes.Insert(0, (TreeNode)draggedNode.Clone());
								movedNode = destinationNode.PrevNode;
							}
							catch (Exception ex)
							{
								Console.WriteLine("The process failed: {0}", ex.ToString());
							}
						}
						else if (destinationNode.NextNode == null)
						{
							try
							{
								m_MeasOperations.Add(protocolObj);
								m_MeasOperations.RemoveAt(draggedNode.Index);
								destinationNode.Parent.Nodes.Add((TreeNode)draggedNode.Clone());
								movedNode = destinationNode.NextNode;
							}
							catch (Exception ex2)
							{
								Console.WriteLine("The process failed: {0}", ex2.ToString());
							}
						}
						if (isExpanded)
						{
							movedNode.Expand();
						}
						// Removing the original node shifts the tree indexes to match the list,
						// which has already dropped the old entry.
						draggedNode.Remove();
						// Clears the drop highlight left by tv_DragOver.
						if (oldNode != null)
						{
							oldNode.BackColor = Color.White;
							oldNode.ForeColor = Color.Black;
						}
					}
				}
			}
		}

		/// <summary>
		/// Dropping an operation back on the catalogue deletes it from both the list and the tree,
		/// then refreshes availability and repeat settings. Nodes that are not direct children of
		/// the operations root are ignored.
		/// </summary>
		private void tvMeasSequence_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
			{
				TreeNode treeNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
				if (treeNode.Parent != tvOperations.Nodes[0])
				{
					return;
				}
				m_MeasOperations.RemoveAt(treeNode.Index);
				treeNode.Remove();
				RefreshMeasSequence();
				RefreshOperations();
			}
		}

		private void tvMeasSequence_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		/// <summary>
		/// The Delete key (46) removes the selected root-level operation from list and tree at the
		/// same index. A missing selection throws inside the try block, and the exception is logged
		/// to the console.
		/// </summary>
		private void tvOperations_KeyDown(object sender, KeyEventArgs e)
		{
			Console.WriteLine("KeyDown {0}", e.KeyValue);
			checked
			{
				try
				{
					TreeView treeView = (TreeView)sender;
					if (treeView.SelectedNode.Parent != treeView.Nodes[0])
					{
						return;
					}
					if (e.KeyValue == 46)
					{
						m_MeasOperations.RemoveAt(treeView.SelectedNode.Index);
						treeView.SelectedNode.Remove();
						RefreshMeasSequence();
						RefreshOperations();
					}
				}
				catch (Exception ex)
				{
					Console.WriteLine("The process failed: {0}", ex.ToString());
				}
			}
		}

		/// <summary>
		/// For every well, totals the volume its dispense operations deliver through injectors
		/// whose bit the well has. It then compares the largest total with the limit for the plate
		/// orientation and returns 0 after a message when that limit is exceeded, else 1. A
		/// DispenseObj argument has its volume added to the maximum, so it is tested before being
		/// added. Example: injector 1 at 50 plus injector 2 at 30 on a well flagged for both gives
		/// 80.
		/// </summary>
		private int CheckVolume(object o)
		{
			m_nVolume = 0;
			int nMaxVolume = 0;
			// Layout 0 dimensions are the fallback when mainPara is null.
			int nCols = Utilities.Constants.ctPlateSizeX[0];
			int nRows = Utilities.Constants.ctPlateSizeY[0];
			checked
			{
				if (mainPara != null)
				{
					nCols = Utilities.Constants.ctPlateSizeX[mainPara.Para.PlateOrientation];
					nRows = Utilities.Constants.ctPlateSizeY[mainPara.Para.PlateOrientation];
				}
				int nWells = nRows * nCols;
				for (int nWell = 0; nWell < nWells; nWell++)
				{
					for (int nOperation = 0; nOperation < m_MeasOperations.Count; nOperation++)
					{
						if (m_MeasOperations[nOperation] is ParaLayer.DispenseObj)
						{
							if (((ParaLayer.DispenseObj)m_MeasOperations[nOperation]).Injector == 1 && (mainPara.Para.KaviStat[nWell] & 0x10) == 16)
							{
								m_nVolume += ((ParaLayer.DispenseObj)m_MeasOperations[nOperation]).Volume;
							}
							if (((ParaLayer.DispenseObj)m_MeasOperations[nOperation]).Injector == 2 && (mainPara.Para.KaviStat[nWell] & 8) == 8)
							{
								m_nVolume += ((ParaLayer.DispenseObj)m_MeasOperations[nOperation]).Volume;
							}
							if (((ParaLayer.DispenseObj)m_MeasOperations[nOperation]).Injector == 3 && (mainPara.Para.KaviStat[nWell] & 4) == 4)
							{
								m_nVolume += ((ParaLayer.DispenseObj)m_MeasOperations[nOperation]).Volume;
							}
							if (((ParaLayer.DispenseObj)m_MeasOperations[nOperation]).Injector == 4 && (mainPara.Para.KaviStat[nWell] & 0x20) == 32)
							{
								m_nVolume += ((ParaLayer.DispenseObj)m_MeasOperations[nOperation]).Volume;
							}
						}
					}
					// Only the largest per-well total matters; m_nVolume is reset so the next well
					// starts from 0.
					nMaxVolume = Math.Max(nMaxVolume, m_nVolume);
					m_nVolume = 0;
				}
				if (o != null)
				{
					nMaxVolume += ((ParaLayer.DispenseObj)o).Volume;
				}
				// Each known orientation has its own maximum; an orientation not listed passes
				// with no limit.
				string sMessage = "";
				if (mainPara.Para.PlateOrientation == Utilities.Constants.DO_12X08 && nMaxVolume > Utilities.Constants.MaxVolume96)
				{
					sMessage = string.Format(Utilities.Properties.Resources.strVolumeToHigh, Utilities.Constants.MaxVolume96);
					MessageBox.Show(this, sMessage, Application.ProductName);
					return 0;
				}
				if (Utilities.Constants.DO_06X04 == mainPara.Para.PlateOrientation && nMaxVolume > Utilities.Constants.MaxVolume24)
				{
					sMessage = string.Format(Utilities.Properties.Resources.strVolumeToHigh, Utilities.Constants.MaxVolume24);
					MessageBox.Show(this, sMessage, Application.ProductName);
					return 0;
				}
				if (Utilities.Constants.DO_24X16 == mainPara.Para.PlateOrientation && nMaxVolume > Utilities.Constants.MaxVolume384)
				{
					sMessage = string.Format(Utilities.Properties.Resources.strVolumeToHigh, Utilities.Constants.MaxVolume384);
					MessageBox.Show(this, sMessage, Application.ProductName);
					return 0;
				}
				if (Utilities.Constants.DO_08X06 == mainPara.Para.PlateOrientation && nMaxVolume > Utilities.Constants.MaxVolume48)
				{
					sMessage = string.Format(Utilities.Properties.Resources.strVolumeToHigh, Utilities.Constants.MaxVolume48);
					MessageBox.Show(this, sMessage, Application.ProductName);
					return 0;
				}
				if (Utilities.Constants.DO_48X32 == mainPara.Para.PlateOrientation && nMaxVolume > Utilities.Constants.MaxVolume1536)
				{
					sMessage = string.Format(Utilities.Properties.Resources.strVolumeToHigh, Utilities.Constants.MaxVolume1536);
					MessageBox.Show(this, sMessage, Application.ProductName);
					return 0;
				}
				if (Utilities.Constants.DO_03X02 == mainPara.Para.PlateOrientation && nMaxVolume > Utilities.Constants.MaxVolume6)
				{
					sMessage = string.Format(Utilities.Properties.Resources.strVolumeToHigh, Utilities.Constants.MaxVolume6);
					MessageBox.Show(this, sMessage, Application.ProductName);
					return 0;
				}
				if (Utilities.Constants.DO_04X03 == mainPara.Para.PlateOrientation && nMaxVolume > Utilities.Constants.MaxVolume12)
				{
					sMessage = string.Format(Utilities.Properties.Resources.strVolumeToHigh, Utilities.Constants.MaxVolume12);
					MessageBox.Show(this, sMessage, Application.ProductName);
					return 0;
				}
				return 1;
			}
		}

		/// <summary>
		/// Filters the top-level catalogue groups. A measurement group appears only when the device
		/// has that capability, and tags not named here, such as Delay, Shake and Dispense, pass.
		/// Refresh and StartTimer, and the sub entry tags listed, return false.
		/// </summary>
		private bool AddOperationAllowed(string sTag)
		{
			bool result = false;
			switch (sTag)
			{
			default:
				result = true;
				break;
			case "Unload":
				result = true;
				break;
			case "Luminescence":
				result = HasLuminescence;
				break;
			case "Fluorescence":
				result = HasFluorescence;
				break;
			case "Absorbance":
				result = HasPhotometry;
				break;
			case "TRF":
				result = HasTRFluorescence;
				break;
			case "AlphaScreen (TM)":
				result = HasAlphaScreen;
				break;
			case "Fluorescence Polarisation":
				result = HasFluorescencePolarisation;
				break;
			case "UV-Absorbance":
				result = HasUvAbsorbance;
				break;
			case "Endpoint":
				break;
			case "Label":
				break;
			case "Kinetic":
				break;
			case "Scanning":
				break;
			case "Repeated":
				break;
			case "Refresh":
				break;
			case "StartTimer":
				break;
			}
			return result;
		}

		/// <summary>
		/// Returns the availability mark for a catalogue entry. Group headers are always true and
		/// simple operations use their own rule. Measurement entries combine the rule for their
		/// kind with the device capability and, for some groups, the fluorescence or
		/// luminescence/absorbance compatibility rule, chosen by the parent group's text. Unmatched
		/// tags or parents give false.
		/// </summary>
		private bool AddCheckAllowed(string sTag, TreeNode parent)
		{
			bool result = false;
			checked
			{
				switch (sTag)
				{
				case "Luminescence":
				case "Fluorescence":
				case "Absorbance":
				case "TRF":
				case "AlphaScreen (TM)":
				case "Fluorescence Polarisation":
				case "UV-Absorbance":
					result = true;
					break;
				case "Delay":
					result = IsAddDelayAllowed;
					break;
				case "Shake":
					result = IsAddShakeAllowed;
					break;
				case "Dispense":
					result = IsAddDispenseAllowed;
					break;
				case "Unload":
					result = IsAddUnloadAllowed;
					break;
				// Refresh is available only for identities 38100 and 70325.
				case "Refresh":
					if (m_nIdent == 38100 || m_nIdent == 70325)
					{
						result = true;
					}
					break;
				// This tag is not set anywhere in the designer catalogue; for identities outside
				// the listed three it returns true.
				case "Spectral Scanning1":
					if (m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
					{
						if (parent.Text == "Fluorescence")
						{
							result = IsAddLabelAllowed && HasFluorescence && IsAddFluorescenceAllowed;
						}
						else if (parent.Text == "Absorbance")
						{
							result = IsAddAbsorbanceAllowed && HasPhotometry && IsAddLumiAbsAllowed;
						}
						else
						{
							result = true;
						}
					}
					else
					{
						result = true;
					}
					break;
				case "Endpoint":
				case "Label":
					if (parent.Text == "Luminescence")
					{
						result = (IsAddLabelAllowed && HasLuminescence && IsAddLumiAbsAllowed);
					}
					else if (parent.Text == "Fluorescence")
					{
						result = (IsAddLabelAllowed && HasFluorescence && IsAddFluorescenceAllowed);
					}
					else if (parent.Text == "Absorbance")
					{
						result = (IsAddAbsorbanceAllowed && HasPhotometry && IsAddLumiAbsAllowed);
					}
					else if (parent.Text == "TRF")
					{
						result = (IsAddLabelAllowed && HasTRFluorescence && IsAddFluorescenceAllowed);
					}
					else if (parent.Text == "AlphaScreen (TM)")
					{
						result = (IsAddAlphascreenAllowed && HasAlphaScreen);
					}
					else if (parent.Text == "Fluorescence Polarisation")
					{
						result = (IsAddFluoroPolAllowed && HasFluorescencePolarisation);
					}
					else if (parent.Text == "UV-Absorbance")
					{
						result = (IsAddUvAbsorbanceAllowed && HasUvAbsorbance && IsAddLumiAbsAllowed);
					}
					break;
				case "Kinetic":
					if (parent.Text == "Luminescence")
					{
						result = (IsAddKineticsAllowed && HasLuminescence && IsAddLumiAbsAllowed);
					}
					else if (parent.Text == "Fluorescence")
					{
						result = (IsAddKineticsAllowed && HasFluorescence && IsAddFluorescenceAllowed);
					}
					else if (parent.Text == "Absorbance")
					{
						result = (IsAddKineticsAllowed && HasPhotometry && IsAddLumiAbsAllowed);
					}
					else if (parent.Text == "TRF")
					{
						result = (IsAddKineticsAllowed && HasTRFluorescence && IsAddFluorescenceAllowed);
					}
					else if (parent.Text == "AlphaScreen (TM)")
					{
						result = (IsAddAlphascreenAllowed && IsAddKineticsAllowed && HasAlphaScreen);
					}
					else if (parent.Text == "Fluorescence Polarisation")
					{
						result = (IsAddFluoroPolAllowed && IsAddKineticsAllowed && HasFluorescencePolarisation);
					}
					else if (parent.Text == "UV-Absorbance")
					{
						result = (IsAddKineticsAllowed && HasUvAbsorbance && IsAddLumiAbsAllowed);
					}
					break;
				case "Scanning":
				// Spectral scans share the scan rule here; AlphaScreen and polarisation parents
				// give false.
				case "Spectral Scanning":
					if (parent.Text == "Luminescence")
					{
						result = (IsAddScanAllowed && HasLuminescence && IsAddLumiAbsAllowed);
					}
					else if (parent.Text == "Fluorescence")
					{
						result = (IsAddScanAllowed && HasFluorescence && IsAddFluorescenceAllowed);
					}
					else if (parent.Text == "Absorbance")
					{
						result = (IsAddScanAllowed && HasPhotometry && IsAddLumiAbsAllowed);
					}
					else if (parent.Text == "TRF")
					{
						result = (IsAddScanAllowed && HasTRFluorescence && IsAddFluorescenceAllowed);
					}
					else if (parent.Text == "UV-Absorbance")
					{
						result = (IsAddScanAllowed && HasUvAbsorbance && IsAddLumiAbsAllowed);
					}
					break;
				case "Repeated":
					if (parent.Text == "Luminescence")
					{
						result = (IsAddRepeatedAllowed && HasLuminescence && IsAddLumiAbsAllowed);
					}
					else if (parent.Text == "Fluorescence")
					{
						result = (IsAddRepeatedAllowed && HasFluorescence && IsAddFluorescenceAllowed);
					}
					else if (parent.Text == "Absorbance")
					{
						result = (IsAddRepeatedAllowed && HasPhotometry && IsAddLumiAbsAllowed);
					}
					else if (parent.Text == "TRF")
					{
						result = (IsAddRepeatedAllowed && HasTRFluorescence && IsAddFluorescenceAllowed);
					}
					else if (parent.Text == "AlphaScreen (TM)")
					{
						result = (IsAddRepeatedAllowed && HasAlphaScreen);
					}
					else if (parent.Text == "Fluorescence Polarisation")
					{
						result = (IsAddRepeatedAllowed && HasFluorescencePolarisation);
					}
					else if (parent.Text == "UV-Absorbance")
					{
						result = (IsAddRepeatedAllowed && HasUvAbsorbance && IsAddLumiAbsAllowed);
					}
					break;
				// StartTimer is never available.
				case "StartTimer":
					break;
				}
				return result;
			}
		}

		/// <summary>
		/// Rebuilds tvMeasSequence from the NodeContent snapshot. Groups that pass
		/// AddOperationAllowed are added with their children, and each leaf gets its availability
		/// mark. User check changes are blocked again at the end.
		/// </summary>
		private void CreateMeasSequence()
		{
			checked
			{
				// Lowered so the Checked assignments below are not cancelled by
				// tvMeasSequence_BeforeCheck.
				m_bIsNodeCheckClicked = false;
				tvMeasSequence.Nodes[0].Nodes.Clear();
				List<NodeContent> nodeContents = (List<NodeContent>)tvMeasSequence.Tag;
				for (int i = 0; i < nodeContents.Count; i++)
				{
					NodeContent nodeContent = nodeContents[i];
					int nParentIndex = -1;
					if (AddOperationAllowed(nodeContent.Tag))
					{
						tvMeasSequence.Nodes[0].Nodes.Add(nodeContent.Text, nodeContent.Tag, nodeContent.ImageIndex, nodeContent.SelectedImageIndex);
						nParentIndex = tvMeasSequence.Nodes[0].Nodes.Count - 1;
						tvMeasSequence.Nodes[0].Nodes[nParentIndex].Tag = nodeContent.Tag;
						// Only leaves get a mark; group headers are marked later by
						// RefreshMeasSequence.
						if (!nodeContent.HasSubNodes)
						{
							tvMeasSequence.Nodes[0].Nodes[nParentIndex].Checked = AddCheckAllowed(nodeContent.Tag, tvMeasSequence.Nodes[0].Nodes[nParentIndex].Parent);
						}
					}
					// Children of a skipped group are still consumed by the inner loop so that i
					// lands on the next group; nParentIndex -1 keeps them out of the tree.
					if (!nodeContent.HasSubNodes)
					{
						continue;
					}
					while (true)
					{
						i++;
						nodeContent = nodeContents[i];
						// A top-level entry ends the group, and stepping i back lets the for
						// loop's i++ land on it. The snapshot must end with a top-level entry for
						// this loop to stop, and the designer catalogue ends with StartTimer.
						if (nodeContent.Parent == tvMeasSequence.Nodes[0])
						{
							i--;
							break;
						}
						// Spectral scan children appear only for the listed identities, and only
						// when Load kept them for this device's options and monochromators.
						if (nParentIndex != -1 && (nodeContent.Tag == "Spectral Scanning") && (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185))
						{
							tvMeasSequence.Nodes[0].Nodes[nParentIndex].Nodes.Add(nodeContent.Text, nodeContent.Tag, nodeContent.ImageIndex, nodeContent.SelectedImageIndex);
							int nChildIndex = tvMeasSequence.Nodes[0].Nodes[nParentIndex].Nodes.Count - 1;
							tvMeasSequence.Nodes[0].Nodes[nParentIndex].Nodes[nChildIndex].Tag = nodeContent.Tag;
							tvMeasSequence.Nodes[0].Nodes[nParentIndex].Nodes[nChildIndex].Checked = AddCheckAllowed(nodeContent.Tag, tvMeasSequence.Nodes[0].Nodes[nParentIndex].Nodes[nChildIndex].Parent);
						}
						if (nParentIndex != -1 && nodeContent.Tag != "Spectral Scanning")
						{
							tvMeasSequence.Nodes[0].Nodes[nParentIndex].Nodes.Add(nodeContent.Text, nodeContent.Tag, nodeContent.ImageIndex, nodeContent.SelectedImageIndex);
							int nChildIndex = tvMeasSequence.Nodes[0].Nodes[nParentIndex].Nodes.Count - 1;
							tvMeasSequence.Nodes[0].Nodes[nParentIndex].Nodes[nChildIndex].Tag = nodeContent.Tag;
							tvMeasSequence.Nodes[0].Nodes[nParentIndex].Nodes[nChildIndex].Checked = AddCheckAllowed(nodeContent.Tag, tvMeasSequence.Nodes[0].Nodes[nParentIndex].Nodes[nChildIndex].Parent);
						}
					}
				}
				m_bIsNodeCheckClicked = true;
			}
		}

		/// <summary>
		/// Re-evaluates every entry's availability after the list or the flags change, without
		/// rebuilding the tree; user check changes are blocked again at the end.
		/// </summary>
		private void RefreshMeasSequence()
		{
			checked
			{
				m_bIsNodeCheckClicked = false;
				foreach (TreeNode node in tvMeasSequence.Nodes[0].Nodes)
				{
					node.Checked = AddCheckAllowed(node.Tag.ToString(), node.Parent);
					foreach (TreeNode subNode in node.Nodes)
					{
						subNode.Checked = AddCheckAllowed(subNode.Tag.ToString(), subNode.Parent);
					}
				}
				m_bIsNodeCheckClicked = true;
			}
		}

		/// <summary>
		/// Syncs mainPara's repeat counts with the list. Both start at 1 and then take the Repeats
		/// of the last RepeatedObj found. It also recomputes UnloadFound, clears the print
		/// selection for an empty list, and updates the repeats panel.
		/// </summary>
		private void RefreshOperations()
		{
			checked
			{
				ParaLayer.RPARA para = mainPara.Para;
				para.Repeats = 1;
				para.PlateRepeats = 1;
				UnloadFound = false;
				foreach (ParaLayer.ProtocolObj item in m_MeasOperations)
				{
					if (item is ParaLayer.RepeatedObj)
					{
						para.Repeats = ((ParaLayer.RepeatedObj)item).Repeats;
						para.PlateRepeats = ((ParaLayer.RepeatedObj)item).Repeats;
					}
					if (item is ParaLayer.UnloadObj)
					{
						UnloadFound = true;
					}
				}
				// Assigned back before the control reads PlateRepeats from mainPara.
				mainPara.Para = para;
				if (mainPara != null && (decimal)mainPara.Para.PlateRepeats >= numericUpDown_Plate_Repeats.Minimum && (decimal)mainPara.Para.PlateRepeats <= numericUpDown_Plate_Repeats.Maximum)
				{
					numericUpDown_Plate_Repeats.Value = mainPara.Para.PlateRepeats;
				}
				if (m_MeasOperations.Count == 0)
				{
					mainPara.Print.SelectedItems.Clear();
				}
				panelAdds.Enabled = IsModifyRepeatsAllowed;
				// 48 or more labels force plate repeats to 1 and lock the panel.
				if (m_MeasOperations.Labels >= 48)
				{
					numericUpDown_Plate_Repeats.Value = 1m;
					panelAdds.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Catalogue double-click. The first switch handles the top-level operations, and the
		/// second handles measurement entries by their parent group. Each case checks its rule,
		/// builds a protocol object bound to m_MeasOperations and shows its dialog; on OK it
		/// appends the object, and MakeText adds the matching node, keeping list and tree aligned.
		/// Availability, repeats and the unload warning are then refreshed.
		/// </summary>
		private void tvMeasSequence_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (e.Node.Tag == null)
			{
				return;
			}
			if (e.Node.Parent != null)
			{
				Console.WriteLine(e.Node.Parent.Tag);
			}
			Console.WriteLine("\t" + e.Node.Tag);
			// Looked up by name and expanded at the end so the new operation is visible.
			TreeNode operationsNode = tvOperations.Nodes["NodeOperations"];
			checked
			{
				switch (e.Node.Tag.ToString())
				{
				case "Delay":
					if (IsAddDelayAllowed)
					{
						ParaLayer.DelayObj delayObj = (ParaLayer.DelayObj)ParaLayer.ProtocolObjFactory.GetProtocolObj(m_sDevice, "DelayObj", e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_WAIT, mainPara);
						delayObj.MeasOperations = m_MeasOperations;
						using (DelayDlg delayDlg = (DelayDlg)GetDialogObject(m_sDevice, "DelayDlg", delayObj))
						{
							if (delayDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations.Add(delayObj);
								delayObj.MakeText(tvOperations, sender, e, bAdd: true);
							}
						}
					}
					break;
				case "Shake":
					if (IsAddShakeAllowed)
					{
						ParaLayer.ShakeObj shakeObj = (ParaLayer.ShakeObj)ParaLayer.ProtocolObjFactory.GetProtocolObj(m_sDevice, "ShakeObj", e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_SHAKE, mainPara);
						shakeObj.MeasOperations = m_MeasOperations;
						using (ShakeDlg shakeDlg = (ShakeDlg)GetDialogObject(m_sDevice, "ShakeDlg", shakeObj))
						{
							if (shakeDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations.Add(shakeObj);
								shakeObj.MakeText(tvOperations, sender, e, bAdd: true);
							}
						}
					}
					break;
				case "Dispense":
					if (IsAddDispenseAllowed)
					{
						ParaLayer.DispenseObj dispenseObj = new ParaLayer.DispenseObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_DISPENSE, mainPara);
						dispenseObj.MeasOperations = m_MeasOperations;
						using (DispenseDlg dispenseDlg = new DispenseDlg(dispenseObj, m_bIsInjector1, m_bIsInjector2, m_bIsInjector3, m_bIsInjector4))
						{
							// The volume check includes the new dispense before it is added; a
							// failed check shows a message and discards it.
							if (dispenseDlg.ShowDialog() == DialogResult.OK && CheckVolume(dispenseObj) != 0)
							{
								m_MeasOperations.Add(dispenseObj);
								dispenseObj.MakeText(tvOperations, sender, e, bAdd: true);
							}
						}
					}
					break;
				case "Unload":
					if (IsAddUnloadAllowed)
					{
						ParaLayer.UnloadObj unloadObj = new ParaLayer.UnloadObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_UNLOAD, mainPara);
						using (UnloadDlg unloadDlg = new UnloadDlg(unloadObj))
						{
							if (unloadDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations.Add(unloadObj);
								unloadObj.MakeText(tvOperations, sender, e, bAdd: true);
							}
						}
					}
					break;
				}
				// Null for top-level entries, which skips the measurement switch.
				string sParentTag = e.Node.Parent?.Tag.ToString();
				if (sParentTag != null)
				{
					switch (sParentTag)
					{
					case "Luminescence":
					{
						switch (e.Node.Tag.ToString())
						{
						case "Endpoint":
						case "Label":
							if (IsAddLabelAllowed && HasLuminescence && IsAddLumiAbsAllowed)
							{
								// These identities use the Ex dialogs, which also receive
								// Filterslides; others get the plain dialog.
								if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
								{
									ParaLayer.LabelObj labelObj = new ParaLayer.LabelObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_LABEL, mainPara);
									labelObj.MeasOperations = m_MeasOperations;
									using (LabelDlgEx labelDlgEx = new LabelDlgEx(labelObj, Filterslides))
									{
										if (labelDlgEx.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(labelObj);
											labelObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
									// MeasTime takes the counting time after the dialog closes,
									// whether or not the operation was added.
									mainPara.protocol.MeasTime = labelObj.CountingTime;
								}
								else
								{
									ParaLayer.LabelObj labelObj = new ParaLayer.LabelObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_LABEL, mainPara);
									labelObj.MeasOperations = m_MeasOperations;
									using (LabelDlg labelDlg = new LabelDlg(labelObj))
									{
										if (labelDlg.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(labelObj);
											labelObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
									mainPara.protocol.MeasTime = labelObj.CountingTime;
								}
							}
							break;
						case "Kinetic":
							if (IsAddKineticsAllowed && HasLuminescence && IsAddLumiAbsAllowed)
							{
								if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
								{
									ParaLayer.ExtKineticsObj kineticsObj = new ParaLayer.ExtKineticsObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_KINETIC, mainPara);
									kineticsObj.MeasOperations = m_MeasOperations;
									using (KineticsDlgEx kineticsDlgEx = new KineticsDlgEx(kineticsObj, Filterslides))
									{
										if (kineticsDlgEx.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(kineticsObj);
											kineticsObj.MakeText(tvOperations, sender, e, bAdd: true);
											// On OK the kinetic object's Para is also written back
											// into mainPara.
											mainPara.Para = kineticsObj.Para;
										}
									}
								}
								else
								{
									ParaLayer.ExtKineticsObj kineticsObj = new ParaLayer.ExtKineticsObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_KINETIC, mainPara);
									kineticsObj.MeasOperations = m_MeasOperations;
									using (KineticsDlg kineticsDlg = new KineticsDlg(kineticsObj))
									{
										if (kineticsDlg.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(kineticsObj);
											kineticsObj.MakeText(tvOperations, sender, e, bAdd: true);
											mainPara.Para = kineticsObj.Para;
										}
									}
								}
							}
							break;
						case "Scanning":
							if (IsAddScanAllowed && HasLuminescence && IsAddLumiAbsAllowed)
							{
								if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
								{
									ParaLayer.LumiScanObj lumiScanObj = new ParaLayer.LumiScanObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_SCANNING, mainPara);
									lumiScanObj.MeasOperations = m_MeasOperations;
									using (ScanDlgEx scanDlgEx = new ScanDlgEx(lumiScanObj, Filterslides))
									{
										if (scanDlgEx.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(lumiScanObj);
											lumiScanObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
								}
								else
								{
									ParaLayer.LumiScanObj lumiScanObj = new ParaLayer.LumiScanObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_SCANNING, mainPara);
									lumiScanObj.MeasOperations = m_MeasOperations;
									using (ScanDlg scanDlg = new ScanDlg(lumiScanObj))
									{
										if (scanDlg.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(lumiScanObj);
											lumiScanObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
								}
							}
							break;
						case "Repeated":
							if (IsAddRepeatedAllowed && HasLuminescence && IsAddLumiAbsAllowed)
							{
								if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
								{
									ParaLayer.RepeatedObj repeatedObj = new ParaLayer.RepeatedObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_REPEATED, mainPara);
									repeatedObj.MeasOperations = m_MeasOperations;
									using (RepeatedDlgEx repeatedDlgEx = new RepeatedDlgEx(repeatedObj, Filterslides))
									{
										if (repeatedDlgEx.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(repeatedObj);
											repeatedObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
								}
								else
								{
									ParaLayer.RepeatedObj repeatedObj = new ParaLayer.RepeatedObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_REPEATED, mainPara);
									repeatedObj.MeasOperations = m_MeasOperations;
									using (RepeatedDlg repeatedDlg = new RepeatedDlg(repeatedObj))
									{
										if (repeatedDlg.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(repeatedObj);
											repeatedObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
								}
							}
							break;
						case "Spectral Scanning":
							// Spectral scans need only the scan rule and an identity that supports
							// them; capability filtering already happened when the catalogue was
							// built.
							if (IsAddScanAllowed && (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185))
							{
								ParaLayer.LumiSpectralScanObj lumiSpectralScanObj = new ParaLayer.LumiSpectralScanObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_LUMI_SPECTRAL_SCAN, mainPara);
								lumiSpectralScanObj.MeasOperations = m_MeasOperations;
								using (SpectralScanDlgEx spectralScanDlgEx = new SpectralScanDlgEx(lumiSpectralScanObj, Filterslides))
								{
									if (spectralScanDlgEx.ShowDialog() == DialogResult.OK)
									{
										m_MeasOperations.Add(lumiSpectralScanObj);
										lumiSpectralScanObj.MakeText(tvOperations, sender, e, bAdd: true);
									}
								}
							}
							break;
						}
						break;
					}
					case "Fluorescence":
					{
						switch (e.Node.Tag.ToString())
						{
						case "Endpoint":
						case "Label":
							if (IsAddLabelAllowed && HasFluorescence && IsAddFluorescenceAllowed)
							{
								if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
								{
									ParaLayer.FluoroLabelObj fluoroLabelObj = new ParaLayer.FluoroLabelObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_FLUORO_LABEL, mainPara);
									fluoroLabelObj.MeasOperations = m_MeasOperations;
									using (FluorLabelDlgEx fluorLabelDlgEx = new FluorLabelDlgEx(fluoroLabelObj, Filterslides))
									{
										if (fluorLabelDlgEx.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(fluoroLabelObj);
											fluoroLabelObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
									mainPara.protocol.MeasTime = fluoroLabelObj.CountingTime;
								}
								else
								{
									ParaLayer.FluoroLabelObj fluoroLabelObj = new ParaLayer.FluoroLabelObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_FLUORO_LABEL, mainPara);
									fluoroLabelObj.MeasOperations = m_MeasOperations;
									using (FluorLabelDlg fluorLabelDlg = new FluorLabelDlg(fluoroLabelObj))
									{
										if (fluorLabelDlg.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(fluoroLabelObj);
											fluoroLabelObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
									mainPara.protocol.MeasTime = fluoroLabelObj.CountingTime;
								}
							}
							break;
						case "Kinetic":
							if (IsAddKineticsAllowed && HasFluorescence && IsAddFluorescenceAllowed)
							{
								if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
								{
									ParaLayer.ExtFluoroKineticsObj fluoroKineticsObj = new ParaLayer.ExtFluoroKineticsObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_FLUORO_KINETIC, mainPara);
									fluoroKineticsObj.MeasOperations = m_MeasOperations;
									using (FluorKineticsDlgEx fluorKineticsDlgEx = new FluorKineticsDlgEx(fluoroKineticsObj, Filterslides))
									{
										if (fluorKineticsDlgEx.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(fluoroKineticsObj);
											fluoroKineticsObj.MakeText(tvOperations, sender, e, bAdd: true);
											mainPara.Para = fluoroKineticsObj.Para;
										}
									}
								}
								else
								{
									ParaLayer.ExtFluoroKineticsObj fluoroKineticsObj = new ParaLayer.ExtFluoroKineticsObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_FLUORO_KINETIC, mainPara);
									fluoroKineticsObj.MeasOperations = m_MeasOperations;
									using (FluorKineticsDlg fluorKineticsDlg = new FluorKineticsDlg(fluoroKineticsObj))
									{
										if (fluorKineticsDlg.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(fluoroKineticsObj);
											fluoroKineticsObj.MakeText(tvOperations, sender, e, bAdd: true);
											mainPara.Para = fluoroKineticsObj.Para;
										}
									}
								}
							}
							break;
						case "Scanning":
							if (IsAddScanAllowed && HasFluorescence && IsAddFluorescenceAllowed)
							{
								if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
								{
									ParaLayer.FluoroScanObj fluoroScanObj = new ParaLayer.FluoroScanObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_FLUORO_SCANNING, mainPara);
									fluoroScanObj.MeasOperations = m_MeasOperations;
									using (FluorScanDlgEx fluorScanDlgEx = new FluorScanDlgEx(fluoroScanObj, Filterslides))
									{
										if (fluorScanDlgEx.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(fluoroScanObj);
											fluoroScanObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
								}
								else
								{
									ParaLayer.FluoroScanObj fluoroScanObj = new ParaLayer.FluoroScanObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_FLUORO_SCANNING, mainPara);
									fluoroScanObj.MeasOperations = m_MeasOperations;
									using (FluorScanDlg fluorScanDlg = new FluorScanDlg(fluoroScanObj))
									{
										if (fluorScanDlg.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(fluoroScanObj);
											fluoroScanObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
								}
							}
							break;
						case "Repeated":
							if (IsAddRepeatedAllowed && HasFluorescence && IsAddFluorescenceAllowed)
							{
								if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
								{
									ParaLayer.FluoroRepeatedObj fluoroRepeatedObj = new ParaLayer.FluoroRepeatedObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_FLUORO_REPEATED, mainPara);
									fluoroRepeatedObj.MeasOperations = m_MeasOperations;
									using (FluorRepeatedDlgEx fluorRepeatedDlgEx = new FluorRepeatedDlgEx(fluoroRepeatedObj, Filterslides))
									{
										if (fluorRepeatedDlgEx.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(fluoroRepeatedObj);
											fluoroRepeatedObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
								}
								else
								{
									ParaLayer.FluoroRepeatedObj fluoroRepeatedObj = new ParaLayer.FluoroRepeatedObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_FLUORO_REPEATED, mainPara);
									fluoroRepeatedObj.MeasOperations = m_MeasOperations;
									using (FluorRepeatedDlg fluorRepeatedDlg = new FluorRepeatedDlg(fluoroRepeatedObj))
									{
										if (fluorRepeatedDlg.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(fluoroRepeatedObj);
											fluoroRepeatedObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
								}
							}
							break;
						case "Spectral Scanning":
							if (IsAddScanAllowed && (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185))
							{
								ParaLayer.FluoroSpectralScanObj fluoroSpectralScanObj = new ParaLayer.FluoroSpectralScanObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_FLUORO_SPECTRAL_SCAN, mainPara);
								fluoroSpectralScanObj.MeasOperations = m_MeasOperations;
								using (FluorSpectralScanDlgEx fluorSpectralScanDlgEx = new FluorSpectralScanDlgEx(fluoroSpectralScanObj, Filterslides))
								{
									if (fluorSpectralScanDlgEx.ShowDialog() == DialogResult.OK)
									{
										m_MeasOperations.Add(fluoroSpectralScanObj);
										fluoroSpectralScanObj.MakeText(tvOperations, sender, e, bAdd: true);
									}
								}
							}
							break;
						}
						break;
					}
					case "Absorbance":
					{
						switch (e.Node.Tag.ToString())
						{
						case "Endpoint":
						case "Label":
							if (IsAddLabelAllowed && HasPhotometry && IsAddLumiAbsAllowed)
							{
								// Absorbance endpoint and repeated objects come from the factory,
								// which may return a device specific type. Their plain dialogs are
								// likewise resolved per device by GetDialogObject.
								ParaLayer.AbsorbanceObj absorbanceObj = (ParaLayer.AbsorbanceObj)ParaLayer.ProtocolObjFactory.GetProtocolObj(m_sDevice, "AbsorbanceObj", e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_ABSORBANCE, mainPara);
								if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
								{
									absorbanceObj.MeasOperations = m_MeasOperations;
									using (AbsorbanceDlgEx absorbanceDlgEx = new AbsorbanceDlgEx(absorbanceObj, Filterslides))
									{
										if (absorbanceDlgEx.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(absorbanceObj);
											absorbanceObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
									mainPara.protocol.MeasTime = absorbanceObj.CountingTime;
								}
								else
								{
									absorbanceObj.MeasOperations = m_MeasOperations;
									using (AbsorbanceDlg absorbanceDlg = (AbsorbanceDlg)GetDialogObject(m_sDevice, "AbsorbanceDlg", absorbanceObj))
									{
										if (absorbanceDlg.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(absorbanceObj);
											absorbanceObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
									mainPara.protocol.MeasTime = absorbanceObj.CountingTime;
								}
							}
							break;
						case "Kinetic":
							if (IsAddKineticsAllowed && HasPhotometry && IsAddLumiAbsAllowed)
							{
								if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
								{
									ParaLayer.ExtAbsorbanceKineticsObj absorbanceKineticsObj = new ParaLayer.ExtAbsorbanceKineticsObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_ABSORBANCE_KINETIC, mainPara);
									absorbanceKineticsObj.MeasOperations = m_MeasOperations;
									using (AbsorbanceKineticsDlgEx absorbanceKineticsDlgEx = new AbsorbanceKineticsDlgEx(absorbanceKineticsObj, Filterslides))
									{
										if (absorbanceKineticsDlgEx.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(absorbanceKineticsObj);
											absorbanceKineticsObj.MakeText(tvOperations, sender, e, bAdd: true);
											mainPara.Para = absorbanceKineticsObj.Para;
										}
									}
								}
								else
								{
									ParaLayer.ExtAbsorbanceKineticsObj absorbanceKineticsObj = new ParaLayer.ExtAbsorbanceKineticsObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_ABSORBANCE_KINETIC, mainPara);
									absorbanceKineticsObj.MeasOperations = m_MeasOperations;
									using (AbsorbanceKineticsDlg absorbanceKineticsDlg = new AbsorbanceKineticsDlg(absorbanceKineticsObj))
									{
										if (absorbanceKineticsDlg.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(absorbanceKineticsObj);
											absorbanceKineticsObj.MakeText(tvOperations, sender, e, bAdd: true);
											mainPara.Para = absorbanceKineticsObj.Para;
										}
									}
								}
							}
							break;
						case "Scanning":
							if (IsAddScanAllowed && HasPhotometry && IsAddLumiAbsAllowed)
							{
								if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
								{
									ParaLayer.AbsorbanceScanObj absorbanceScanObj = new ParaLayer.AbsorbanceScanObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_ABSORBANCE_SCANNING, mainPara);
									absorbanceScanObj.MeasOperations = m_MeasOperations;
									using (AbsorbanceScanDlgEx absorbanceScanDlgEx = new AbsorbanceScanDlgEx(absorbanceScanObj, Filterslides))
									{
										if (absorbanceScanDlgEx.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(absorbanceScanObj);
											absorbanceScanObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
								}
								else
								{
									ParaLayer.AbsorbanceScanObj absorbanceScanObj = new ParaLayer.AbsorbanceScanObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_ABSORBANCE_SCANNING, mainPara);
									absorbanceScanObj.MeasOperations = m_MeasOperations;
									using (AbsorbanceScanDlg absorbanceScanDlg = new AbsorbanceScanDlg(absorbanceScanObj))
									{
										if (absorbanceScanDlg.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(absorbanceScanObj);
											absorbanceScanObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
								}
							}
							break;
						case "Repeated":
							if (IsAddRepeatedAllowed && HasPhotometry && IsAddLumiAbsAllowed)
							{
								ParaLayer.AbsorbanceRepeatedObj absorbanceRepeatedObj = (ParaLayer.AbsorbanceRepeatedObj)ParaLayer.ProtocolObjFactory.GetProtocolObj(m_sDevice, "AbsorbanceRepeatedObj", e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_ABSORBANCE_REPEATED, mainPara);
								if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
								{
									absorbanceRepeatedObj.MeasOperations = m_MeasOperations;
									using (AbsorbanceRepeatedDlgEx absorbanceRepeatedDlgEx = new AbsorbanceRepeatedDlgEx(absorbanceRepeatedObj, Filterslides))
									{
										if (absorbanceRepeatedDlgEx.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(absorbanceRepeatedObj);
											absorbanceRepeatedObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
								}
								else
								{
									absorbanceRepeatedObj.MeasOperations = m_MeasOperations;
									using (AbsorbanceRepeatedDlg absorbanceRepeatedDlg = (AbsorbanceRepeatedDlg)GetDialogObject(m_sDevice, "AbsorbanceRepeatedDlg", absorbanceRepeatedObj))
									{
										if (absorbanceRepeatedDlg.ShowDialog() == DialogResult.OK)
										{
											m_MeasOperations.Add(absorbanceRepeatedObj);
											absorbanceRepeatedObj.MakeText(tvOperations, sender, e, bAdd: true);
										}
									}
								}
							}
							break;
						case "Spectral Scanning":
							if (IsAddScanAllowed && (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185))
							{
								ParaLayer.AbsorbanceSpectralScanObj absorbanceSpectralScanObj = new ParaLayer.AbsorbanceSpectralScanObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_ABSORBANCE_SPECTRAL_SCAN, mainPara);
								absorbanceSpectralScanObj.MeasOperations = m_MeasOperations;
								using (AbsorbanceSpectralScanDlgEx absorbanceSpectralScanDlgEx = new AbsorbanceSpectralScanDlgEx(absorbanceSpectralScanObj, Filterslides))
								{
									if (absorbanceSpectralScanDlgEx.ShowDialog() == DialogResult.OK)
									{
										m_MeasOperations.Add(absorbanceSpectralScanObj);
										absorbanceSpectralScanObj.MakeText(tvOperations, sender, e, bAdd: true);
									}
								}
							}
							break;
						}
						break;
					}
					case "TRF":
					{
						switch (e.Node.Tag.ToString())
						{
						case "Endpoint":
						case "Label":
							// TRF entries open only Ex dialogs, and identity 38099 joins the
							// identities allowed to add them, except for spectral scans.
							if (IsAddLabelAllowed && HasTRFluorescence && IsAddFluorescenceAllowed && (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 38099 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185))
							{
								ParaLayer.TrfLabelObj trfLabelObj = new ParaLayer.TrfLabelObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_TRFLUORO_LABEL, mainPara);
								trfLabelObj.MeasOperations = m_MeasOperations;
								using (TrfLabelDlgEx trfLabelDlgEx = new TrfLabelDlgEx(trfLabelObj, Filterslides))
								{
									if (trfLabelDlgEx.ShowDialog() == DialogResult.OK)
									{
										m_MeasOperations.Add(trfLabelObj);
										trfLabelObj.MakeText(tvOperations, sender, e, bAdd: true);
									}
								}
							}
							break;
						case "Kinetic":
							if (IsAddKineticsAllowed && HasTRFluorescence && IsAddFluorescenceAllowed && (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 38099 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185))
							{
								ParaLayer.TrfKineticsObj trfKineticsObj = new ParaLayer.TrfKineticsObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_TRFLUORO_KINETIC, mainPara);
								trfKineticsObj.MeasOperations = m_MeasOperations;
								using (TrfKineticsDlgEx trfKineticsDlgEx = new TrfKineticsDlgEx(trfKineticsObj, Filterslides))
								{
									if (trfKineticsDlgEx.ShowDialog() == DialogResult.OK)
									{
										m_MeasOperations.Add(trfKineticsObj);
										trfKineticsObj.MakeText(tvOperations, sender, e, bAdd: true);
									}
								}
							}
							break;
						case "Scanning":
							if (IsAddScanAllowed && HasTRFluorescence && IsAddFluorescenceAllowed && (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 38099 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185))
							{
								ParaLayer.TrfScanObj trfScanObj = new ParaLayer.TrfScanObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_TRFLUORO_SCANNING, mainPara);
								trfScanObj.MeasOperations = m_MeasOperations;
								using (TrfScanDlgEx trfScanDlgEx = new TrfScanDlgEx(trfScanObj, Filterslides))
								{
									if (trfScanDlgEx.ShowDialog() == DialogResult.OK)
									{
										m_MeasOperations.Add(trfScanObj);
										trfScanObj.MakeText(tvOperations, sender, e, bAdd: true);
									}
								}
							}
							break;
						case "Spectral Scanning":
							if (IsAddScanAllowed && (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185))
							{
								ParaLayer.TrfSpectralScanObj trfSpectralScanObj = new ParaLayer.TrfSpectralScanObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_TRFLUORO_SPECTRAL_SCAN, mainPara);
								trfSpectralScanObj.MeasOperations = m_MeasOperations;
								using (TrfSpectralScanDlgEx trfSpectralScanDlgEx = new TrfSpectralScanDlgEx(trfSpectralScanObj, Filterslides))
								{
									if (trfSpectralScanDlgEx.ShowDialog() == DialogResult.OK)
									{
										m_MeasOperations.Add(trfSpectralScanObj);
										trfSpectralScanObj.MakeText(tvOperations, sender, e, bAdd: true);
									}
								}
							}
							break;
						}
						break;
					}
					case "AlphaScreen (TM)":
						switch (e.Node.Tag.ToString())
						{
						case "Endpoint":
						case "Label":
							// The add check uses the label rule here, while the catalogue mark for
							// this entry uses IsAddAlphascreenAllowed.
							if (IsAddLabelAllowed && HasAlphaScreen)
							{
								ParaLayer.AlphascreenObj alphascreenObj = new ParaLayer.AlphascreenObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_ALPHASCREEN, mainPara);
								alphascreenObj.MeasOperations = m_MeasOperations;
								using (AlphaScreenDlgEx alphaScreenDlgEx = new AlphaScreenDlgEx(alphascreenObj, Filterslides))
								{
									if (alphaScreenDlgEx.ShowDialog() == DialogResult.OK)
									{
										m_MeasOperations.Add(alphascreenObj);
										alphascreenObj.MakeText(tvOperations, sender, e, bAdd: true);
									}
								}
							}
							break;
						case "Kinetic":
							if (IsAddKineticsAllowed && HasAlphaScreen)
							{
								ParaLayer.AlphascreenKineticsObj alphascreenKineticsObj = new ParaLayer.AlphascreenKineticsObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_ALPHASCREEN_KINETIC, mainPara);
								alphascreenKineticsObj.MeasOperations = m_MeasOperations;
								using (AlphaScreenKineticsDlgEx alphaScreenKineticsDlgEx = new AlphaScreenKineticsDlgEx(alphascreenKineticsObj, Filterslides))
								{
									if (alphaScreenKineticsDlgEx.ShowDialog() == DialogResult.OK)
									{
										m_MeasOperations.Add(alphascreenKineticsObj);
										alphascreenKineticsObj.MakeText(tvOperations, sender, e, bAdd: true);
									}
								}
							}
							break;
						case "Repeated":
							if (IsAddRepeatedAllowed && HasAlphaScreen)
							{
								ParaLayer.AlphascreenRepeatedObj alphascreenRepeatedObj = new ParaLayer.AlphascreenRepeatedObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_ALPHASCREEN_REPEATED, mainPara);
								alphascreenRepeatedObj.MeasOperations = m_MeasOperations;
								using (AlphaScreenRepeatedDlgEx alphaScreenRepeatedDlgEx = new AlphaScreenRepeatedDlgEx(alphascreenRepeatedObj, Filterslides))
								{
									if (alphaScreenRepeatedDlgEx.ShowDialog() == DialogResult.OK)
									{
										m_MeasOperations.Add(alphascreenRepeatedObj);
										alphascreenRepeatedObj.MakeText(tvOperations, sender, e, bAdd: true);
									}
								}
							}
							break;
						}
						break;
					case "Fluorescence Polarisation":
						switch (e.Node.Tag.ToString())
						{
						case "Endpoint":
						case "Label":
							// Polarisation entries always use Ex dialogs.
							if (IsAddFluoroPolAllowed && HasFluorescencePolarisation)
							{
								ParaLayer.FpLabelObj fpLabelObj = new ParaLayer.FpLabelObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_FLUORO_POL, mainPara);
								fpLabelObj.MeasOperations = m_MeasOperations;
								using (FpLabelDlgEx fpLabelDlgEx = new FpLabelDlgEx(fpLabelObj, Filterslides))
								{
									if (fpLabelDlgEx.ShowDialog() == DialogResult.OK)
									{
										m_MeasOperations.Add(fpLabelObj);
										fpLabelObj.MakeText(tvOperations, sender, e, bAdd: true);
									}
								}
							}
							break;
						case "Kinetic":
							if (IsAddFluoroPolAllowed && IsAddKineticsAllowed && HasFluorescencePolarisation)
							{
								ParaLayer.FpKineticsExObj fpKineticsExObj = new ParaLayer.FpKineticsExObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_FLUORO_POL_KINETIC, mainPara);
								fpKineticsExObj.MeasOperations = m_MeasOperations;
								using (FpKineticsDlgEx fpKineticsDlgEx = new FpKineticsDlgEx(fpKineticsExObj, Filterslides))
								{
									if (fpKineticsDlgEx.ShowDialog() == DialogResult.OK)
									{
										m_MeasOperations.Add(fpKineticsExObj);
										fpKineticsExObj.MakeText(tvOperations, sender, e, bAdd: true);
									}
								}
							}
							break;
						case "Repeated":
							if (IsAddRepeatedAllowed && HasFluorescencePolarisation)
							{
								ParaLayer.FpRepeatedExObj fpRepeatedExObj = new ParaLayer.FpRepeatedExObj(e.Node.Tag.ToString(), ParaLayer.OperationTypes.MOT_FLUORO_POL_REPEATED, mainPara);
								fpRepeatedExObj.MeasOperations = m_MeasOperations;
								using (FpRepeatedDlgEx fpRepeatedDlgEx = new FpRepeatedDlgEx(fpRepeatedExObj, Filterslides))
								{
									if (fpRepeatedDlgEx.ShowDialog() == DialogResult.OK)
									{
										m_MeasOperations.Add(fpRepeatedExObj);
										fpRepeatedExObj.MakeText(tvOperations, sender, e, bAdd: true);
									}
								}
							}
							break;
						}
						break;
					}
				}
				// Runs after every double-click, whether or not an operation was added.
				RefreshMeasSequence();
				RefreshOperations();
				if (!IsAddUnloadAllowed && UnloadFound)
				{
					MessageBox.Show(this, Utilities.Properties.Resources.strUnloadNotAllowed, Text);
				}
				operationsNode.ExpandAll();
				panelAdds.Enabled = IsModifyRepeatsAllowed;
				if (m_MeasOperations.Labels >= 48)
				{
					numericUpDown_Plate_Repeats.Value = 1m;
					panelAdds.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Cancels expand and collapse during the click window, so a click or double-click on an
		/// operation does not fold the tree.
		/// </summary>
		private void tvOperations_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
		{
			if (m_bNodeClickFlag)
			{
				e.Cancel = true;
			}
		}

		private void tvOperations_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (m_bNodeClickFlag)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Opens a 100 ms window; timer1_Tick closes it.
		/// </summary>
		private void tvOperations_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			m_bNodeClickFlag = true;
			timer1.Interval = 100;
			timer1.Enabled = true;
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			m_bNodeClickFlag = false;
			timer1.Enabled = false;
		}

		/// <summary>
		/// Edits an existing operation. The double-click is mapped to a root-level node, whose
		/// index picks the object in m_MeasOperations, and the object's OperationType selects the
		/// dialog. On OK the object is stored back and its node text rebuilt with bAdd false. A
		/// changed second measurement flag adjusts the list's count by +1 or -1.
		/// </summary>
		private void tvOperations_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			TreeView treeView = (TreeView)sender;
			TreeNode selectedNode = treeView.SelectedNode;
			checked
			{
				if (selectedNode == null)
				{
					return;
				}
				// Clicks more than one indent (19 pixels, the tree's Indent) left of the node's
				// bounds are ignored.
				if (e.X < selectedNode.Bounds.X - 19)
				{
					return;
				}
				// The root redirects to its first operation, and a node one level below an
				// operation redirects to that operation, so selectedNode.Index is a list index.
				if (selectedNode.Parent == null)
				{
					if (selectedNode.GetNodeCount(includeSubTrees: false) > 0)
					{
						treeView.SelectedNode = selectedNode.FirstNode;
						selectedNode = treeView.SelectedNode;
					}
					else
					{
						return;
					}
				}
				else if (selectedNode.Parent.Parent != null && selectedNode.Parent.Parent != null)
				{
					treeView.SelectedNode = selectedNode.Parent;
					selectedNode = treeView.SelectedNode;
				}
				try
				{
					// Relies on the list and tree alignment; an index with no matching operation
					// throws and is logged by the catch below.
					ParaLayer.ProtocolObj protocolObj = m_MeasOperations[selectedNode.Index];
					switch (protocolObj.OperationType)
					{
					case ParaLayer.OperationTypes.MOT_WAIT:
						using (DelayDlg delayDlg = (DelayDlg)GetDialogObject(m_sDevice, "DelayDlg", protocolObj))
						{
							if (delayDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_SHAKE:
						using (ShakeDlg shakeDlg = (ShakeDlg)GetDialogObject(m_sDevice, "ShakeDlg", protocolObj))
						{
							if (shakeDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_DISPENSE:
						using (DispenseDlg dispenseDlg = new DispenseDlg(protocolObj, m_bIsInjector1, m_bIsInjector2, m_bIsInjector3, m_bIsInjector4))
						{
							if (dispenseDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								// CheckVolume is called only for its warning; its result does not
								// undo the edit.
								CheckVolume(null);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_LABEL:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (LabelDlgEx labelDlgEx = new LabelDlgEx(protocolObj, Filterslides))
							{
								bool bSecondMeasurement = ((ParaLayer.LabelObj)protocolObj).SecondMeasurement;
								if (labelDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
								// Comparing the flag before and after the dialog shows whether the
								// operation gained (+1) or lost (-1) a second measurement. The
								// comparison runs whether or not OK was pressed.
								if (bSecondMeasurement != ((ParaLayer.LabelObj)protocolObj).SecondMeasurement)
								{
									if (((ParaLayer.LabelObj)protocolObj).SecondMeasurement)
									{
										m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, ((ParaLayer.LabelObj)protocolObj).SecondMeasurement, 1);
									}
									else
									{
										m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, bSecondMeasurement, -1);
									}
								}
							}
						}
						else
						{
							using (LabelDlg labelDlg = new LabelDlg(protocolObj))
							{
								bool bSecondMeasurement = ((ParaLayer.LabelObj)protocolObj).SecondMeasurement;
								if (labelDlg.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
								if (bSecondMeasurement != ((ParaLayer.LabelObj)protocolObj).SecondMeasurement)
								{
									if (((ParaLayer.LabelObj)protocolObj).SecondMeasurement)
									{
										m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, ((ParaLayer.LabelObj)protocolObj).SecondMeasurement, 1);
									}
									else
									{
										m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, bSecondMeasurement, -1);
									}
								}
							}
						}
						// MeasTime is refreshed from the label's counting time after either
						// dialog.
						mainPara.protocol.MeasTime = ((ParaLayer.LabelObj)protocolObj).CountingTime;
						break;
					case ParaLayer.OperationTypes.MOT_KINETIC:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (KineticsDlgEx kineticsDlgEx = new KineticsDlgEx(protocolObj, Filterslides))
							{
								bool bSecondMeasurement = ((ParaLayer.KineticsObj)(ParaLayer.ExtKineticsObj)protocolObj).SecondMeasurement;
								if (kineticsDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
									mainPara.Para = protocolObj.Para;
								}
								if (bSecondMeasurement != ((ParaLayer.KineticsObj)(ParaLayer.ExtKineticsObj)protocolObj).SecondMeasurement)
								{
									if (((ParaLayer.KineticsObj)(ParaLayer.ExtKineticsObj)protocolObj).SecondMeasurement)
									{
										m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, ((ParaLayer.KineticsObj)protocolObj).SecondMeasurement, 1);
									}
									else
									{
										m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, bSecondMeasurement, -1);
									}
								}
								// This break leaves the switch after the Ex dialog is disposed, so
								// the plain dialog below runs only for other identities.
								break;
							}
						}
						using (KineticsDlg kineticsDlg = new KineticsDlg(protocolObj))
						{
							bool bSecondMeasurement = ((ParaLayer.KineticsObj)protocolObj).SecondMeasurement;
							if (kineticsDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								mainPara.Para = protocolObj.Para;
							}
							if (bSecondMeasurement != ((ParaLayer.KineticsObj)protocolObj).SecondMeasurement)
							{
								if (((ParaLayer.KineticsObj)protocolObj).SecondMeasurement)
								{
									m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, ((ParaLayer.KineticsObj)protocolObj).SecondMeasurement, 1);
								}
								else
								{
									m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, bSecondMeasurement, -1);
								}
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_SCANNING:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (ScanDlgEx scanDlgEx = new ScanDlgEx(protocolObj, Filterslides))
							{
								if (scanDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
								break;
							}
						}
						using (ScanDlg scanDlg = new ScanDlg(protocolObj))
						{
							if (scanDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_REPEATED:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (RepeatedDlgEx repeatedDlgEx = new RepeatedDlgEx(protocolObj, Filterslides))
							{
								if (repeatedDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
								break;
							}
						}
						using (RepeatedDlg repeatedDlg = new RepeatedDlg(protocolObj))
						{
							if (repeatedDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_FLUORO_LABEL:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (FluorLabelDlgEx fluorLabelDlgEx = new FluorLabelDlgEx(protocolObj, Filterslides))
							{
								bool bSecondMeasurement = ((ParaLayer.FluoroLabelObj)protocolObj).SecondMeasurement;
								if (fluorLabelDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
								if (bSecondMeasurement != ((ParaLayer.FluoroLabelObj)protocolObj).SecondMeasurement)
								{
									if (((ParaLayer.FluoroLabelObj)protocolObj).SecondMeasurement)
									{
										m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, ((ParaLayer.FluoroLabelObj)protocolObj).SecondMeasurement, 1);
									}
									else
									{
										m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, bSecondMeasurement, -1);
									}
								}
							}
						}
						else
						{
							using (FluorLabelDlg fluorLabelDlg = new FluorLabelDlg(protocolObj))
							{
								bool bSecondMeasurement = ((ParaLayer.FluoroLabelObj)protocolObj).SecondMeasurement;
								if (fluorLabelDlg.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
								if (bSecondMeasurement != ((ParaLayer.FluoroLabelObj)protocolObj).SecondMeasurement)
								{
									if (((ParaLayer.FluoroLabelObj)protocolObj).SecondMeasurement)
									{
										m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, ((ParaLayer.FluoroLabelObj)protocolObj).SecondMeasurement, 1);
									}
									else
									{
										m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, bSecondMeasurement, -1);
									}
								}
							}
						}
						mainPara.protocol.MeasTime = ((ParaLayer.FluoroLabelObj)protocolObj).CountingTime;
						break;
					case ParaLayer.OperationTypes.MOT_FLUORO_KINETIC:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (FluorKineticsDlgEx fluorKineticsDlgEx = new FluorKineticsDlgEx(protocolObj, Filterslides))
							{
								bool bSecondMeasurement = ((ParaLayer.FluoroKineticsObj)protocolObj).SecondMeasurement;
								if (fluorKineticsDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
									mainPara.Para = protocolObj.Para;
								}
								if (bSecondMeasurement != ((ParaLayer.FluoroKineticsObj)protocolObj).SecondMeasurement)
								{
									if (((ParaLayer.FluoroKineticsObj)protocolObj).SecondMeasurement)
									{
										m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, ((ParaLayer.FluoroKineticsObj)protocolObj).SecondMeasurement, 1);
									}
									else
									{
										m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, bSecondMeasurement, -1);
									}
								}
								break;
							}
						}
						using (FluorKineticsDlg fluorKineticsDlg = new FluorKineticsDlg(protocolObj))
						{
							bool bSecondMeasurement = ((ParaLayer.FluoroKineticsObj)protocolObj).SecondMeasurement;
							if (fluorKineticsDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								mainPara.Para = protocolObj.Para;
							}
							if (bSecondMeasurement != ((ParaLayer.FluoroKineticsObj)protocolObj).SecondMeasurement)
							{
								if (((ParaLayer.FluoroKineticsObj)protocolObj).SecondMeasurement)
								{
									m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, ((ParaLayer.FluoroKineticsObj)protocolObj).SecondMeasurement, 1);
								}
								else
								{
									m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, bSecondMeasurement, -1);
								}
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_FLUORO_SCANNING:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (FluorScanDlgEx fluorScanDlgEx = new FluorScanDlgEx(protocolObj, Filterslides))
							{
								if (fluorScanDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
								break;
							}
						}
						using (FluorScanDlg fluorScanDlg = new FluorScanDlg(protocolObj))
						{
							if (fluorScanDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_FLUORO_REPEATED:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (FluorRepeatedDlgEx fluorRepeatedDlgEx = new FluorRepeatedDlgEx(protocolObj, Filterslides))
							{
								if (fluorRepeatedDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
								break;
							}
						}
						using (FluorRepeatedDlg fluorRepeatedDlg = new FluorRepeatedDlg(protocolObj))
						{
							if (fluorRepeatedDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_ABSORBANCE:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (AbsorbanceDlgEx absorbanceDlgEx = new AbsorbanceDlgEx(protocolObj, Filterslides))
							{
								if (absorbanceDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
							}
						}
						else
						{
							using (AbsorbanceDlg absorbanceDlg = (AbsorbanceDlg)GetDialogObject(m_sDevice, "AbsorbanceDlg", protocolObj))
							{
								if (absorbanceDlg.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
							}
						}
						mainPara.protocol.MeasTime = ((ParaLayer.AbsorbanceObj)protocolObj).CountingTime;
						break;
					case ParaLayer.OperationTypes.MOT_ABSORBANCE_KINETIC:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (AbsorbanceKineticsDlgEx absorbanceKineticsDlgEx = new AbsorbanceKineticsDlgEx(protocolObj, Filterslides))
							{
								if (absorbanceKineticsDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
									mainPara.Para = protocolObj.Para;
								}
								break;
							}
						}
						using (AbsorbanceKineticsDlg absorbanceKineticsDlg = new AbsorbanceKineticsDlg(protocolObj))
						{
							if (absorbanceKineticsDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								mainPara.Para = protocolObj.Para;
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_ABSORBANCE_SCANNING:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (AbsorbanceScanDlgEx absorbanceScanDlgEx = new AbsorbanceScanDlgEx(protocolObj, Filterslides))
							{
								if (absorbanceScanDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
								break;
							}
						}
						using (AbsorbanceScanDlg absorbanceScanDlg = new AbsorbanceScanDlg(protocolObj))
						{
							if (absorbanceScanDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_ABSORBANCE_REPEATED:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (AbsorbanceRepeatedDlgEx absorbanceRepeatedDlgEx = new AbsorbanceRepeatedDlgEx(protocolObj, Filterslides))
							{
								if (absorbanceRepeatedDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
								break;
							}
						}
						using (AbsorbanceRepeatedDlg absorbanceRepeatedDlg = (AbsorbanceRepeatedDlg)GetDialogObject(m_sDevice, "AbsorbanceRepeatedDlg", protocolObj))
						{
							if (absorbanceRepeatedDlg.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_TRFLUORO_LABEL:
						using (TrfLabelDlgEx trfLabelDlgEx = new TrfLabelDlgEx(protocolObj, Filterslides))
						{
							bool bSecondMeasurement = ((ParaLayer.TrfLabelObj)protocolObj).SecondMeasurement;
							if (trfLabelDlgEx.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
							if (bSecondMeasurement != ((ParaLayer.TrfLabelObj)protocolObj).SecondMeasurement)
							{
								if (((ParaLayer.TrfLabelObj)protocolObj).SecondMeasurement)
								{
									m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, ((ParaLayer.FluoroLabelObj)protocolObj).SecondMeasurement, 1);
								}
								else
								{
									m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, bSecondMeasurement, -1);
								}
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_TRFLUORO_KINETIC:
						using (TrfKineticsDlgEx trfKineticsDlgEx = new TrfKineticsDlgEx(protocolObj, Filterslides))
						{
							bool bSecondMeasurement = ((ParaLayer.TrfKineticsObj)protocolObj).SecondMeasurement;
							if (trfKineticsDlgEx.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
							if (bSecondMeasurement != ((ParaLayer.TrfKineticsObj)protocolObj).SecondMeasurement)
							{
								if (((ParaLayer.TrfKineticsObj)protocolObj).SecondMeasurement)
								{
									m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, ((ParaLayer.FluoroLabelObj)protocolObj).SecondMeasurement, 1);
								}
								else
								{
									m_MeasOperations.UpdateSecondMeasurement(protocolObj.OperationType, bSecondMeasurement, -1);
								}
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_TRFLUORO_SCANNING:
						using (TrfScanDlgEx trfScanDlgEx = new TrfScanDlgEx(protocolObj, Filterslides))
						{
							if (trfScanDlgEx.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_ALPHASCREEN:
						using (AlphaScreenDlgEx alphaScreenDlgEx = new AlphaScreenDlgEx(protocolObj, Filterslides))
						{
							if (alphaScreenDlgEx.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_ALPHASCREEN_KINETIC:
						using (AlphaScreenKineticsDlgEx alphaScreenKineticsDlgEx = new AlphaScreenKineticsDlgEx(protocolObj, Filterslides))
						{
							if (alphaScreenKineticsDlgEx.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_ALPHASCREEN_REPEATED:
						using (AlphaScreenRepeatedDlgEx alphaScreenRepeatedDlgEx = new AlphaScreenRepeatedDlgEx(protocolObj, Filterslides))
						{
							if (alphaScreenRepeatedDlgEx.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_FLUORO_POL:
						using (FpLabelDlgEx fpLabelDlgEx = new FpLabelDlgEx(protocolObj, Filterslides))
						{
							if (fpLabelDlgEx.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_FLUORO_POL_KINETIC:
						using (FpKineticsDlgEx fpKineticsDlgEx = new FpKineticsDlgEx(protocolObj, Filterslides))
						{
							if (fpKineticsDlgEx.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_FLUORO_POL_REPEATED:
						using (FpRepeatedDlgEx fpRepeatedDlgEx = new FpRepeatedDlgEx(protocolObj, Filterslides))
						{
							if (fpRepeatedDlgEx.ShowDialog() == DialogResult.OK)
							{
								m_MeasOperations[selectedNode.Index] = protocolObj;
								protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_UNLOAD:
						// Identity 54030 cannot edit unload operations.
						if (m_nIdent != 54030)
						{
							using (UnloadDlg unloadDlg = new UnloadDlg(protocolObj))
							{
								if (unloadDlg.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_LUMI_SPECTRAL_SCAN:
						// Only identities 56600 and 99991 edit luminescence spectral scans, a
						// narrower set than the one allowed to add them.
						if (m_nIdent == 56600 || m_nIdent == 99991)
						{
							using (SpectralScanDlgEx spectralScanDlgEx = new SpectralScanDlgEx(protocolObj, Filterslides))
							{
								if (spectralScanDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_FLUORO_SPECTRAL_SCAN:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (FluorSpectralScanDlgEx fluorSpectralScanDlgEx = new FluorSpectralScanDlgEx(protocolObj, Filterslides))
							{
								if (fluorSpectralScanDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_ABSORBANCE_SPECTRAL_SCAN:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (AbsorbanceSpectralScanDlgEx absorbanceSpectralScanDlgEx = new AbsorbanceSpectralScanDlgEx(protocolObj, Filterslides))
							{
								if (absorbanceSpectralScanDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
							}
						}
						break;
					case ParaLayer.OperationTypes.MOT_TRFLUORO_SPECTRAL_SCAN:
						if (m_nIdent == 56600 || m_nIdent == 99991 || m_nIdent == 61456 || m_nIdent == 69173 || m_nIdent == 69185)
						{
							using (TrfSpectralScanDlgEx trfSpectralScanDlgEx = new TrfSpectralScanDlgEx(protocolObj, Filterslides))
							{
								if (trfSpectralScanDlgEx.ShowDialog() == DialogResult.OK)
								{
									m_MeasOperations[selectedNode.Index] = protocolObj;
									protocolObj.MakeText(tvOperations, sender, e, bAdd: false);
								}
							}
						}
						break;
					}
					// The node text is set from Name after the dialog, then the panel,
					// availability and unload warning are refreshed.
					treeView.SelectedNode.Text = protocolObj.Name;
					panelAdds.Enabled = IsModifyRepeatsAllowed;
					if (m_MeasOperations.Labels >= 48)
					{
						numericUpDown_Plate_Repeats.Value = 1m;
						panelAdds.Enabled = false;
					}
					RefreshMeasSequence();
					if (!IsAddUnloadAllowed && UnloadFound)
					{
						MessageBox.Show(this, Utilities.Properties.Resources.strUnloadNotAllowed, Text);
					}
				}
				catch (Exception ex)
				{
					Console.WriteLine("The process failed: {0}", ex.ToString());
				}
			}
		}

		/// <summary>
		/// Blocks user check changes whenever the flag is true, which is always except while
		/// CreateMeasSequence or RefreshMeasSequence is running.
		/// </summary>
		private void tvMeasSequence_BeforeCheck(object sender, TreeViewCancelEventArgs e)
		{
			if (m_bIsNodeCheckClicked)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Creates the dialog for a protocol object, preferring a device specific dialog type.
		/// </summary>
		protected virtual Dialog GetDialogObject(string deviceName, string dialogBase, object protocolObject)
		{
			Dialog result = null;
			checked
			{
				try
				{
					object[] args = new object[1] { protocolObject };
					// Tries Wizard.<device><base> first, built with the protocol object as the
					// only constructor argument; device X with base DelayDlg tries
					// Wizard.XDelayDlg.
					Type type = Assembly.GetExecutingAssembly().GetType("Wizard." + deviceName + dialogBase);
					if (type != null)
					{
						result = (Dialog)Activator.CreateInstance(type, args);
					}
					else
					{
						// Falls back to the generic Wizard.<base> type when no device specific one
						// exists.
						type = Assembly.GetExecutingAssembly().GetType("Wizard." + dialogBase);
						if (type != null)
						{
							result = (Dialog)Activator.CreateInstance(type, args);
						}
						else
						{
							Exception ex = new Exception("Unexpected Exception: Unknown Protocol (" + dialogBase + ")");
							throw ex;
						}
					}
				}
				catch (Exception ex2)
				{
					// Any failure, including neither type existing, is logged, and null is
					// returned to the caller.
					Console.WriteLine(ex2.Message);
				}
				return result;
			}
		}

		/// <summary>
		/// Disposes the designer components, which include timer1 and both image lists, before the
		/// base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			checked
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Designer layout: two half-width trees and the plate repeats panel. The catalogue root,
		/// Measurement Sequence, holds 13 top-level entries, and the other tree has the Operations
		/// root. The Tag strings set here are the keys compared in AddOperationAllowed,
		/// AddCheckAllowed and the double-click switches. The event wiring connects the handlers
		/// above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			TreeNode treeNode = new TreeNode("Delay", 1, 1);
			TreeNode treeNode2 = new TreeNode("Shake", 3, 3);
			TreeNode treeNode3 = new TreeNode("Dispense", 2, 2);
			TreeNode treeNode4 = new TreeNode("Endpoint", 4, 4);
			TreeNode treeNode5 = new TreeNode("Kinetic", 5, 5);
			TreeNode treeNode6 = new TreeNode("Scanning", 6, 6);
			TreeNode treeNode7 = new TreeNode("Repeated", 7, 7);
			TreeNode treeNode8 = new TreeNode("Spectral Scanning", 8, 8);
			TreeNode treeNode9 = new TreeNode("Luminescence", new TreeNode[5] { treeNode4, treeNode5, treeNode6, treeNode7, treeNode8 });
			TreeNode treeNode10 = new TreeNode("Endpoint", 4, 4);
			TreeNode treeNode11 = new TreeNode("Kinetic", 5, 5);
			TreeNode treeNode12 = new TreeNode("Scanning", 6, 6);
			TreeNode treeNode13 = new TreeNode("Repeated", 7, 7);
			TreeNode treeNode14 = new TreeNode("Spectral Scanning", 8, 8);
			TreeNode treeNode15 = new TreeNode("Fluorescence", new TreeNode[5] { treeNode10, treeNode11, treeNode12, treeNode13, treeNode14 });
			TreeNode treeNode16 = new TreeNode("Endpoint", 4, 4);
			TreeNode treeNode17 = new TreeNode("Kinetic", 5, 5);
			TreeNode treeNode18 = new TreeNode("Scanning", 6, 6);
			TreeNode treeNode19 = new TreeNode("Repeated", 7, 7);
			TreeNode treeNode20 = new TreeNode("Spectral Scanning", 8, 8);
			TreeNode treeNode21 = new TreeNode("Absorbance", new TreeNode[5] { treeNode16, treeNode17, treeNode18, treeNode19, treeNode20 });
			TreeNode treeNode22 = new TreeNode("Endpoint", 4, 4);
			TreeNode treeNode23 = new TreeNode("Kinetic", 5, 5);
			TreeNode treeNode24 = new TreeNode("Scanning", 6, 6);
			TreeNode treeNode25 = new TreeNode("Spectral Scanning", 8, 8);
			TreeNode treeNode26 = new TreeNode("TRF", new TreeNode[4] { treeNode22, treeNode23, treeNode24, treeNode25 });
			TreeNode treeNode27 = new TreeNode("Endpoint", 4, 4);
			TreeNode treeNode28 = new TreeNode("Kinetic", 5, 5);
			TreeNode treeNode29 = new TreeNode("Repeated", 7, 7);
			TreeNode treeNode30 = new TreeNode("AlphaScreen (TM)", new TreeNode[3] { treeNode27, treeNode28, treeNode29 });
			TreeNode treeNode31 = new TreeNode("Endpoint", 4, 4);
			TreeNode treeNode32 = new TreeNode("Kinetic", 5, 5);
			TreeNode treeNode33 = new TreeNode("Repeated", 7, 7);
			TreeNode treeNode34 = new TreeNode("Fluorescence Polarisation", new TreeNode[3] { treeNode31, treeNode32, treeNode33 });
			TreeNode treeNode35 = new TreeNode("Endpoint", 4, 4);
			TreeNode treeNode36 = new TreeNode("Kinetic", 5, 5);
			TreeNode treeNode37 = new TreeNode("Scanning", 6, 6);
			TreeNode treeNode38 = new TreeNode("Repeated", 7, 7);
			TreeNode treeNode39 = new TreeNode("UV-Absorbance", new TreeNode[4] { treeNode35, treeNode36, treeNode37, treeNode38 });
			TreeNode treeNode40 = new TreeNode("Unload", 9, 9);
			TreeNode treeNode41 = new TreeNode("Refresh", 10, 10);
			TreeNode treeNode42 = new TreeNode("StartTimer", 11, 11);
			TreeNode treeNode43 = new TreeNode("Measurement Sequence", new TreeNode[13]
			{
				treeNode, treeNode2, treeNode3, treeNode9, treeNode15, treeNode21, treeNode26, treeNode30, treeNode34, treeNode39,
				treeNode40, treeNode41, treeNode42
			});
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(MeasurementPage));
			TreeNode treeNode44 = new TreeNode("Operations");
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tvMeasSequence = new RenvaLin.BtTreeView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.tvOperations = new RenvaLin.BtTreeView();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panelAdds = new System.Windows.Forms.Panel();
			this.numericUpDown_Plate_Repeats = new RenvaLin.BtNumericUpDown();
			this.label_Plate_Repeats = new RenvaLin.BtLabel();
			this.tableLayoutPanel1.SuspendLayout();
			this.panelAdds.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Plate_Repeats)).BeginInit();
			this.SuspendLayout();
			// 
			// Banner
			// 
			this.Banner.Size = new System.Drawing.Size(1090, 83);
			this.Banner.Subtitle = "Define Measurement Sequences.";
			this.Banner.Title = "Measurement Page";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.tvMeasSequence, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tvOperations, 1, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 89);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 499F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1084, 499);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// tvMeasSequence
			// 
			this.tvMeasSequence.AllowDrop = true;
			this.tvMeasSequence.BackColor = System.Drawing.Color.White;
			this.tvMeasSequence.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvMeasSequence.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.tvMeasSequence.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvMeasSequence.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
			this.tvMeasSequence.Font = new System.Drawing.Font("Open Sans", 12F);
			this.tvMeasSequence.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.tvMeasSequence.ImageIndex = 0;
			this.tvMeasSequence.ImageList = this.imageList1;
			this.tvMeasSequence.Location = new System.Drawing.Point(3, 3);
			this.tvMeasSequence.Name = "tvMeasSequence";
			treeNode.Checked = true;
			treeNode.ImageIndex = 1;
			treeNode.Name = "NodeDelay";
			treeNode.SelectedImageIndex = 1;
			treeNode.Tag = "Delay";
			treeNode.Text = "Delay";
			treeNode2.Checked = true;
			treeNode2.ImageIndex = 3;
			treeNode2.Name = "NodeShake";
			treeNode2.SelectedImageIndex = 3;
			treeNode2.Tag = "Shake";
			treeNode2.Text = "Shake";
			treeNode3.ImageIndex = 2;
			treeNode3.Name = "NodeDispense";
			treeNode3.SelectedImageIndex = 2;
			treeNode3.Tag = "Dispense";
			treeNode3.Text = "Dispense";
			treeNode4.Checked = true;
			treeNode4.ImageIndex = 4;
			treeNode4.Name = "NodeLumiLabel";
			treeNode4.SelectedImageIndex = 4;
			treeNode4.Tag = "Endpoint";
			treeNode4.Text = "Endpoint";
			treeNode5.Checked = true;
			treeNode5.ImageIndex = 5;
			treeNode5.Name = "NodeLumiKinetic";
			treeNode5.SelectedImageIndex = 5;
			treeNode5.Tag = "Kinetic";
			treeNode5.Text = "Kinetic";
			treeNode6.Checked = true;
			treeNode6.ImageIndex = 6;
			treeNode6.Name = "NodeLumiScanning";
			treeNode6.SelectedImageIndex = 6;
			treeNode6.Tag = "Scanning";
			treeNode6.Text = "Scanning";
			treeNode7.Checked = true;
			treeNode7.ImageIndex = 7;
			treeNode7.Name = "NodeLumiRepeated";
			treeNode7.SelectedImageIndex = 7;
			treeNode7.Tag = "Repeated";
			treeNode7.Text = "Repeated";
			treeNode8.Checked = true;
			treeNode8.ImageIndex = 8;
			treeNode8.Name = "NodeLumiSpectralScanning";
			treeNode8.SelectedImageIndex = 8;
			treeNode8.Tag = "Spectral Scanning";
			treeNode8.Text = "Spectral Scanning";
			treeNode9.ImageIndex = -2;
			treeNode9.Name = "NodeSprectralScanning";
			treeNode9.Tag = "Luminescence";
			treeNode9.Text = "Luminescence";
			treeNode10.Checked = true;
			treeNode10.ImageIndex = 4;
			treeNode10.Name = "NodeFluorescenceLabel";
			treeNode10.SelectedImageIndex = 4;
			treeNode10.Tag = "Endpoint";
			treeNode10.Text = "Endpoint";
			treeNode11.Checked = true;
			treeNode11.ImageIndex = 5;
			treeNode11.Name = "NodeFluorescenceKinetic";
			treeNode11.SelectedImageIndex = 5;
			treeNode11.Tag = "Kinetic";
			treeNode11.Text = "Kinetic";
			treeNode12.Checked = true;
			treeNode12.ImageIndex = 6;
			treeNode12.Name = "NodeFluorescenceScanning";
			treeNode12.SelectedImageIndex = 6;
			treeNode12.Tag = "Scanning";
			treeNode12.Text = "Scanning";
			treeNode13.Checked = true;
			treeNode13.ImageIndex = 7;
			treeNode13.Name = "NodeFluorescenceRepeated";
			treeNode13.SelectedImageIndex = 7;
			treeNode13.Tag = "Repeated";
			treeNode13.Text = "Repeated";
			treeNode14.Checked = true;
			treeNode14.ImageIndex = 8;
			treeNode14.Name = "NodeFluorescenceSprectralScanning";
			treeNode14.SelectedImageIndex = 8;
			treeNode14.Tag = "Spectral Scanning";
			treeNode14.Text = "Spectral Scanning";
			treeNode15.Name = "NodeFluorescence";
			treeNode15.Tag = "Fluorescence";
			treeNode15.Text = "Fluorescence";
			treeNode16.Checked = true;
			treeNode16.ImageIndex = 4;
			treeNode16.Name = "NodeAbsorbanceLabel";
			treeNode16.SelectedImageIndex = 4;
			treeNode16.Tag = "Endpoint";
			treeNode16.Text = "Endpoint";
			treeNode17.Checked = true;
			treeNode17.ImageIndex = 5;
			treeNode17.Name = "NodeAbsorbanceKinetic";
			treeNode17.SelectedImageIndex = 5;
			treeNode17.Tag = "Kinetic";
			treeNode17.Text = "Kinetic";
			treeNode18.Checked = true;
			treeNode18.ImageIndex = 6;
			treeNode18.Name = "NodeAbsorbanceScanning";
			treeNode18.SelectedImageIndex = 6;
			treeNode18.Tag = "Scanning";
			treeNode18.Text = "Scanning";
			treeNode19.Checked = true;
			treeNode19.ImageIndex = 7;
			treeNode19.Name = "NodeAbsorbanceRepeated";
			treeNode19.SelectedImageIndex = 7;
			treeNode19.Tag = "Repeated";
			treeNode19.Text = "Repeated";
			treeNode20.Checked = true;
			treeNode20.ImageIndex = 8;
			treeNode20.Name = "NodeAbsorbanceSpectralScanning";
			treeNode20.SelectedImageIndex = 8;
			treeNode20.Tag = "Spectral Scanning";
			treeNode20.Text = "Spectral Scanning";
			treeNode21.Name = "NodeAbsorbance";
			treeNode21.Tag = "Absorbance";
			treeNode21.Text = "Absorbance";
			treeNode22.Checked = true;
			treeNode22.ImageIndex = 4;
			treeNode22.Name = "NodeTRFLabel";
			treeNode22.SelectedImageIndex = 4;
			treeNode22.Tag = "Endpoint";
			treeNode22.Text = "Endpoint";
			treeNode23.Checked = true;
			treeNode23.ImageIndex = 5;
			treeNode23.Name = "NodeTRFKinetic";
			treeNode23.SelectedImageIndex = 5;
			treeNode23.Tag = "Kinetic";
			treeNode23.Text = "Kinetic";
			treeNode24.Checked = true;
			treeNode24.ImageIndex = 6;
			treeNode24.Name = "NodeTRFScanning";
			treeNode24.SelectedImageIndex = 6;
			treeNode24.Tag = "Scanning";
			treeNode24.Text = "Scanning";
			treeNode25.Checked = true;
			treeNode25.ImageIndex = 8;
			treeNode25.Name = "NodeTrfSpectralScanning";
			treeNode25.SelectedImageIndex = 8;
			treeNode25.Tag = "Spectral Scanning";
			treeNode25.Text = "Spectral Scanning";
			treeNode26.Name = "NodeTRF";
			treeNode26.Tag = "TRF";
			treeNode26.Text = "TRF";
			treeNode27.Checked = true;
			treeNode27.ImageIndex = 4;
			treeNode27.Name = "NodeAlphaScreenLabel";
			treeNode27.SelectedImageIndex = 4;
			treeNode27.Tag = "Endpoint";
			treeNode27.Text = "Endpoint";
			treeNode28.Checked = true;
			treeNode28.ImageIndex = 5;
			treeNode28.Name = "NodeAlphaScreenKinetic";
			treeNode28.SelectedImageIndex = 5;
			treeNode28.Tag = "Kinetic";
			treeNode28.Text = "Kinetic";
			treeNode29.Checked = true;
			treeNode29.ImageIndex = 7;
			treeNode29.Name = "NodeAlphaScreenRepeated";
			treeNode29.SelectedImageIndex = 7;
			treeNode29.Tag = "Repeated";
			treeNode29.Text = "Repeated";
			treeNode30.Name = "NodeAlphaScreen";
			treeNode30.Tag = "AlphaScreen (TM)";
			treeNode30.Text = "AlphaScreen (TM)";
			treeNode31.Checked = true;
			treeNode31.ImageIndex = 4;
			treeNode31.Name = "NodeFPLabel";
			treeNode31.SelectedImageIndex = 4;
			treeNode31.Tag = "Endpoint";
			treeNode31.Text = "Endpoint";
			treeNode32.Checked = true;
			treeNode32.ImageIndex = 5;
			treeNode32.Name = "NodeFPKinetic";
			treeNode32.SelectedImageIndex = 5;
			treeNode32.Tag = "Kinetic";
			treeNode32.Text = "Kinetic";
			treeNode33.Checked = true;
			treeNode33.ImageIndex = 7;
			treeNode33.Name = "NodeFPRepeated";
			treeNode33.SelectedImageIndex = 7;
			treeNode33.Tag = "Repeated";
			treeNode33.Text = "Repeated";
			treeNode34.Name = "NodeFP";
			treeNode34.Tag = "Fluorescence Polarisation";
			treeNode34.Text = "Fluorescence Polarisation";
			treeNode35.Checked = true;
			treeNode35.ImageIndex = 4;
			treeNode35.Name = "NodeUVAbsorbanceLabel";
			treeNode35.SelectedImageIndex = 4;
			treeNode35.Tag = "Endpoint";
			treeNode35.Text = "Endpoint";
			treeNode36.Checked = true;
			treeNode36.ImageIndex = 5;
			treeNode36.Name = "NodeUVAbsorbanceKinetic";
			treeNode36.SelectedImageIndex = 5;
			treeNode36.Tag = "Kinetic";
			treeNode36.Text = "Kinetic";
			treeNode37.Checked = true;
			treeNode37.ImageIndex = 6;
			treeNode37.Name = "NodeUVAbsorbanceScanning";
			treeNode37.SelectedImageIndex = 6;
			treeNode37.Tag = "Scanning";
			treeNode37.Text = "Scanning";
			treeNode38.Checked = true;
			treeNode38.ImageIndex = 7;
			treeNode38.Name = "NodeUVAbsorbanceRepeated";
			treeNode38.SelectedImageIndex = 7;
			treeNode38.Tag = "Repeated";
			treeNode38.Text = "Repeated";
			treeNode39.Name = "NodeUVAbsorbance";
			treeNode39.Tag = "UV-Absorbance";
			treeNode39.Text = "UV-Absorbance";
			treeNode40.ImageIndex = 9;
			treeNode40.Name = "NodeUnload";
			treeNode40.SelectedImageIndex = 9;
			treeNode40.Tag = "Unload";
			treeNode40.Text = "Unload";
			treeNode41.ImageIndex = 10;
			treeNode41.Name = "NodeRefresh";
			treeNode41.SelectedImageIndex = 10;
			treeNode41.Tag = "Refresh";
			treeNode41.Text = "Refresh";
			treeNode42.ImageIndex = 11;
			treeNode42.Name = "NodeStartTimer";
			treeNode42.SelectedImageIndex = 11;
			treeNode42.Tag = "StartTimer";
			treeNode42.Text = "StartTimer";
			treeNode43.ImageIndex = -2;
			treeNode43.Name = "NodeMeasurementSequence";
			treeNode43.Tag = "Measurement Sequence";
			treeNode43.Text = "Measurement Sequence";
			this.tvMeasSequence.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode43 });
			this.tvMeasSequence.RootLeftOffset = 10;
			this.tvMeasSequence.SelectedImageIndex = 0;
			this.tvMeasSequence.Size = new System.Drawing.Size(536, 493);
			this.tvMeasSequence.TabIndex = 0;
			this.tvMeasSequence.UseCheckedStateForDisabled = true;
			this.tvMeasSequence.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvMeasSequence_BeforeCheck);
			this.tvMeasSequence.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvMeasSequence_NodeMouseDoubleClick);
			this.tvMeasSequence.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvMeasSequence_DragDrop);
			this.tvMeasSequence.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvMeasSequence_DragEnter);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Empty.bmp");
			this.imageList1.Images.SetKeyName(1, "blue-stopwatch.png");
			this.imageList1.Images.SetKeyName(2, "blue-drop-full.png");
			this.imageList1.Images.SetKeyName(3, "blue-arrows.png");
			this.imageList1.Images.SetKeyName(4, "blue-flag.png");
			this.imageList1.Images.SetKeyName(5, "blue-kinetic.png");
			this.imageList1.Images.SetKeyName(6, "blue-scanning.png");
			this.imageList1.Images.SetKeyName(7, "blue-reset.png");
			this.imageList1.Images.SetKeyName(8, "blue-spectral.png");
			this.imageList1.Images.SetKeyName(9, "blue-unload.png");
			this.imageList1.Images.SetKeyName(10, "Refresh.bmp");
			this.imageList1.Images.SetKeyName(11, "StartTimer.bmp");
			// 
			// tvOperations
			// 
			this.tvOperations.AllowDrop = true;
			this.tvOperations.BackColor = System.Drawing.Color.White;
			this.tvOperations.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvOperations.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.tvOperations.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvOperations.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
			this.tvOperations.Font = new System.Drawing.Font("Open Sans", 12F);
			this.tvOperations.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.tvOperations.ImageIndex = 0;
			this.tvOperations.ImageList = this.imageList1;
			this.tvOperations.Indent = 19;
			this.tvOperations.Location = new System.Drawing.Point(545, 3);
			this.tvOperations.Name = "tvOperations";
			treeNode44.Name = "NodeOperations";
			treeNode44.Tag = "Operations";
			treeNode44.Text = "Operations";
			this.tvOperations.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode44 });
			this.tvOperations.RootLeftOffset = 12;
			this.tvOperations.SelectedImageIndex = 0;
			this.tvOperations.Size = new System.Drawing.Size(536, 493);
			this.tvOperations.StateImageList = this.imageList2;
			this.tvOperations.TabIndex = 1;
			this.tvOperations.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvOperations_BeforeCollapse);
			this.tvOperations.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvOperations_BeforeExpand);
			this.tvOperations.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tv_ItemDrag);
			this.tvOperations.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvOperations_NodeMouseClick);
			this.tvOperations.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvOperations_NodeMouseDoubleClick);
			this.tvOperations.DragDrop += new System.Windows.Forms.DragEventHandler(this.tv_DragDrop);
			this.tvOperations.DragEnter += new System.Windows.Forms.DragEventHandler(this.tv_DragEnter);
			this.tvOperations.DragOver += new System.Windows.Forms.DragEventHandler(this.tv_DragOver);
			this.tvOperations.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvOperations_KeyDown);
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "blue-by-plate.png");
			this.imageList2.Images.SetKeyName(1, "blue-by-well.png");
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// panelAdds
			// 
			this.panelAdds.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelAdds.Controls.Add(this.numericUpDown_Plate_Repeats);
			this.panelAdds.Controls.Add(this.label_Plate_Repeats);
			this.panelAdds.Location = new System.Drawing.Point(3, 591);
			this.panelAdds.Name = "panelAdds";
			this.panelAdds.Size = new System.Drawing.Size(1084, 37);
			this.panelAdds.TabIndex = 3;
			// 
			// numericUpDown_Plate_Repeats
			// 
			this.numericUpDown_Plate_Repeats.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.numericUpDown_Plate_Repeats.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.numericUpDown_Plate_Repeats.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.numericUpDown_Plate_Repeats.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.numericUpDown_Plate_Repeats.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_Plate_Repeats.Location = new System.Drawing.Point(137, 6);
			this.numericUpDown_Plate_Repeats.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numericUpDown_Plate_Repeats.Maximum = new decimal(new int[] { 50000, 0, 0, 0 });
			this.numericUpDown_Plate_Repeats.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown_Plate_Repeats.Name = "numericUpDown_Plate_Repeats";
			this.numericUpDown_Plate_Repeats.Size = new System.Drawing.Size(82, 25);
			this.numericUpDown_Plate_Repeats.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.numericUpDown_Plate_Repeats.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
			this.numericUpDown_Plate_Repeats.TabIndex = 60;
			this.numericUpDown_Plate_Repeats.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label_Plate_Repeats
			// 
			this.label_Plate_Repeats.AutoSize = true;
			this.label_Plate_Repeats.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_Plate_Repeats.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_Plate_Repeats.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_Plate_Repeats.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label_Plate_Repeats.Location = new System.Drawing.Point(14, 6);
			this.label_Plate_Repeats.Name = "label_Plate_Repeats";
			this.label_Plate_Repeats.Size = new System.Drawing.Size(117, 22);
			this.label_Plate_Repeats.TabIndex = 59;
			this.label_Plate_Repeats.Text = "Plate Repeats:";
			// 
			// MeasurementPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.Controls.Add(this.panelAdds);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "MeasurementPage";
			this.Size = new System.Drawing.Size(1090, 660);
			this.SetActive += new System.ComponentModel.CancelEventHandler(this.MeasurementPage_SetActive);
			this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.MeasurementPage_WizardNext);
			this.WizardBack += new Wizard.UI.WizardPageEventHandler(this.MeasurementPage_WizardBack);
			this.Load += new System.EventHandler(this.MeasurementPage_Load);
			this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			this.Controls.SetChildIndex(this.panelAdds, 0);
			this.Controls.SetChildIndex(this.Banner, 0);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panelAdds.ResumeLayout(false);
			this.panelAdds.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Plate_Repeats)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
