/*
 * Keeps a catalogue of microplate layouts as comma-separated records stored under keys Type0,
 * Type1, … in the "Plates" section of an INI file, with a copy held in an in-memory list. The
 * constructors work out the INI path, then Read loads the records; any record that is one field
 * short is extended and written back. The lookups and setters find a record by its leading ID
 * field and parse it with FillStructure into a shared set of working fields. The setters rebuild
 * the string with ChangeStructure, but only in the list; Add and RemovePlate write to the file and
 * reload it. GetVTime estimates travel time across a plate from ramp data supplied by a Times
 * object.
 */
namespace Utilities {
  using System;
  using System.Text;
  using System.Collections;
  using System.Windows.Forms;

  /// <summary>
  /// Summary description for Plates.
  /// </summary>
  public class Plates {
    // File Name
    private string    sIniName;

    // Modified
    private bool      m_bModified;

    // Vars
    private int       m_nID;
    /// <summary>
    /// These fields hold one parsed record and are shared by every lookup and setter. Each call
    /// overwrites them, so after a call they describe whichever record was parsed last.
    /// </summary>
    private string    m_sName;
    private double    m_dOriginX = 0;
    private double    m_dOriginY = 0;
    private double    m_dOffsetX = 0;
    private double    m_dOffsetY = 0;
    private double    m_dPackingHeight = 0;
    private int       m_nWellsX = 0;
    private int       m_nWellsY = 0;
    private bool      m_bUseWithCentro = false;
    /// <summary>
    /// Set only from the optional field 15 in FillStructure, and false when a record has no such
    /// field.
    /// </summary>
    private bool      m_bUseWithApollo = false;
    private bool      m_bUseWithMithras = false;
    private bool      m_bUseWithTwinkle = false;
    private bool      m_bFactoryPreset = false;
    private double    m_dHeight = 0;
    private bool      m_bUseWithTristar = false;

    // List
    private ArrayList aList = new ArrayList();

    // Names
    private ArrayList aNames = new ArrayList();

    /// <summary>
    /// Resets the shared cursor m_nID to the first list index. FirstID followed by repeated NextID
    /// visits indices 0 to Count-1.
    /// </summary>
    public int FirstID {
      get {
        m_nID = 0;
        return m_nID;
      }
    }

    /// <summary>
    /// Advances the cursor and returns -1 once it passes the last list entry. Init and
    /// FillStructure also overwrite m_nID, so calling any getter or setter between NextID calls
    /// changes where the walk continues.
    /// </summary>
    public int NextID {
      get {
        m_nID++;
        if (m_nID >= aList.Count)
          return -1;
        return m_nID;
      }
    }

    /// <summary>
    /// Resolves the INI path in priority order: product-specific folders, a configured path, and
    /// finally the executable's folder. It then loads the records and saves any that Read upgraded.
    /// </summary>
    public Plates() {
      if (Application.ProductName.Contains("ICE")) {
        sIniName = Application.CommonAppDataPath;
        // Each Substring cuts off the last backslash segment. Three cuts take CommonAppDataPath,
        // which ends in company, product and version folders, back to the common data root; for
        // example C:\Data\Co\Prod\1.0 becomes C:\Data.
        sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
        sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
        sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
        // The product name becomes the folder under the common data root, and Mpr.ini sits
        // directly inside it.
        sIniName += '\\' + Application.ProductName;
        sIniName += @"\Mpr.ini";
      }
      else if (!string.IsNullOrEmpty(Constants.MprIniPath)) {
        sIniName = Constants.MprIniPath;
      }
      else if (Application.ProductName.Contains("MikroWin 201")) {
        sIniName = Application.CommonAppDataPath;
        sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
        sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
        sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
        string sFolder = Application.ProductName;
        // Drops the last space-separated word of the product name, so "Foo Bar 2" gives the folder
        // "Foo Bar". The INI file then sits in that folder's Common subfolder.
        sFolder = sFolder.Substring(0, sFolder.LastIndexOf(' '));
        sIniName += '\\' + sFolder;
        sIniName += @"\Common";
        sIniName += @"\Mpr.ini";
      }
      else {
        // Fallback: Mpr.ini is expected next to the running executable.
        sIniName = Application.StartupPath;
        sIniName += @"\Mpr.ini";
      }

      // Init must run first because it rebuilds the default names and clears the working fields;
      // Read then replaces the record list from the file.
      Init();
      Read();

      // m_bModified is set only when Read padded short records. Writing them back means the next
      // load finds the full field count and does not upgrade them again.
      if (m_bModified) {
        m_bModified = false;
        Write();
      }
    }

    /// <summary>
    /// Uses the given path as it stands and runs the same load-and-upgrade sequence as the default
    /// constructor.
    /// </summary>
    public Plates(string IniName) {
      sIniName = IniName;

      Init();
      Read();

      if (m_bModified) {
        m_bModified = false;
        Write();
      }
    }

    // Initialize
    protected void Init() {
      // Clearing first matters because every getter and setter calls Init. Without it, each call
      // would append another copy of the defaults.
      aNames.Clear();

      // { Name, OriX, OriY, OffsetX, OffsetY, Height, No of Wells x, y }
      aNames.Add("Selrelix 96 - No:23300/23302,14.38,11.24,9,9,13.5,12,8,1,1,1,1,14.4,1");
      // Each default is a full record without the leading ID field. Add(string) prepends the ID
      // when UpdateIni stores a default.
      aNames.Add("Costar 24 3524,17.55,13.75,19.3,19.3,19.3,6,4,0,1,1,1,19.7,1");
      aNames.Add("Selrelix 384 - No:32505,12.13,8.99,4.5,4.5,12.6,24,16,1,1,1,1,14.4,1");
      aNames.Add("NUNC Multidish 48,16.6,9.1,13.5,13.5,18.9,8,6,0,1,1,1,18.9,1");
      aNames.Add("Greiner 1536,11.03,7.93,2.25,2.25,10.4,48,32,0,1,1,1,10.4,0");
      aNames.Add("BD Falcon 24-Multiwell Insert,14.03,13.78,19.3,19.3,24.4,6,4,0,1,1,1,24.4,1");
      aNames.Add("BD Falcon 24-Companion,14.03,13.78,19.3,19.3,24.4,6,4,0,1,1,1,24.4,1");
      aNames.Add("NUNC Multidish  6,24.3,22.8,42.0,42.0,20.3,3,2,0,1,0,1,20.3,1");
      aNames.Add("NUNC Multidish 12,23.4,15.8,27.0,27.0,18.9,4,3,0,1,0,1,18.9,1");
      aNames.Add("Terasaki 60,35.0,27.0,6.4,6.4,17.5,10,6,0,1,0,1,17.5,0");
      aNames.Add("Terasaki 72,31.0,27.0,6.0,6.0,17.5,12,6,0,1,0,1,17.5,0");
      aNames.Add("Petridish 35mm,63.8,42.0,35.0,35.0,17.5,1,1,0,1,0,1,17.5,0");
      aNames.Add("NUNC 384,12.4,9.3,4.5,4.5,13.2,24,16,1,1,1,1,14.4,1");
      aNames.Add("Costar 96 clearbottom,14.4,11.2,9.0,9.0,13.1,12,8,1,1,1,1,15.0,1");
      aNames.Add("Costar 384,12.4,9.3,4.5,4.5,13.1,24,16,1,1,1,1,14.4,1");
      aNames.Add("Costar 96 clear,14.4,11.2,9.0,9.0,13.2,12,8,1,1,1,1,15.0,1");
      aNames.Add("Greiner 96,14.38,11.24,9,9,13.5,12,8,1,1,1,1,14.4,1");
      aNames.Add("Costar 96 HalfArea,14.3,11.2,9,9,14.22,12,8,1,1,1,1,15.0,1");
      aNames.Add("Costar xxxx4 4x6 wells,17.55,13.75,19.3,19.3,19.7,6,4,0,1,1,1,19.7,1");
      aNames.Add("Optiplate384,12.1,9.0,4.5,4.5,14.35,24,16,0,1,1,1,14.,15");
      aNames.Add("BD Falcon HTS FluoroBlok 24-Multiwell,12.7,13.75,19.3,19.3,22.5,6,4,0,1,1,1,22.5,1");
      aNames.Add("Selrelix 96 clearbottom - No:24910/38840, 14.4,11.5,9.0,9.0,13.15,12,8,1,1,1,1,14.7,1");
      aNames.Add("Selrelix 24 clearbottom - No:41081/41082, 19.0,16.0,18.0,18.0,19.4,6,4,0,1,1,1, 20.0,1");
      aNames.Add("Petridish 63mm,63.8,42.0,63.0,63.0,17.5,1,1,0,1,0,1,17.5,0");
      aNames.Add("Selrelix 96 sterile - No:51838/51839, 14.4,11.5,9.0,9.0,13.15,12,8,1,1,1,1,14.7,1");

      // Resetting m_nID here also resets the FirstID/NextID cursor. Init leaves aList untouched,
      // so lookups still see the records from the last Read.
      m_nID = 0;
      m_sName = "";
      m_dOriginX = 0;
      m_dOriginY = 0;
      m_dOffsetX = 0;
      m_dOffsetY = 0;
      m_dPackingHeight = 0;
      m_dHeight = 0;
      m_nWellsX = 0;
      m_nWellsY = 0;
      m_bUseWithCentro = false;
      m_bUseWithMithras = false;
      m_bUseWithTwinkle = false;
      m_bFactoryPreset = false;
      m_bUseWithTristar = false;
    }

    // Reading data from the Ini File
    protected void Read() {
      // Cleared so that repeated reloads, such as the two in each Add call, replace the list
      // instead of appending to it.
      aList.Clear();

      // Records longer than 128 characters come back truncated from the profile API, because the
      // buffer limits what it returns.
      int nLen = 128;
      StringBuilder sValue = new StringBuilder(nLen);
      char[] delimiter = { (char)',' };

      int i = 0;
      string sKey;
      
      // Keys are read as Type0, Type1, and so on until the first missing or empty one. A gap in
      // the numbering therefore hides every record after it.
      while (true) {
        sKey = string.Format("Type{0}", i);
        // The empty default means a missing key leaves the buffer empty, and that ends the loop.
        Win32.GetPrivateProfileString("Plates", sKey, "", sValue, nLen, sIniName);
        if (string.IsNullOrEmpty(sValue.ToString()))
          break;
        string sRead = sValue.ToString();
        string[] items = sRead.Split(delimiter);

        // make additional records if file from prior version
        if (items.Length < 15) {
          // A record with fewer than 15 fields lacks the trailing Tristar flag. Layouts of 48x32,
          // 10x6, 12x6 and 1x1 get ",0" and all others get ",1"; for example a 14-field record
          // with wells 12,8 gains ",1". The record needs at least 9 fields, or indexing items[8]
          // throws.
          if (( (items[7] == "48") && (items[8] == "32") ) ||
              (  (items[7] == "10" ) &&  (items[8] == "6"))  ||
              (  (items[7] == "12" ) &&  (items[8] == "6"))  ||
              (  (items[7] == "1" ) &&  (items[8] == "1"))
              )
            sRead += ",0";
          else
            sRead += ",1";

          // Tells the constructor to write the padded records back to the file.
          m_bModified = true;
        }

        // Add record to ArrayList
        aList.Add(sRead);

        // Keys must be consecutive, so the index moves by one per record.
        i++; // increase index
      }
    }

    // Write data to Ini File
    protected void Write() {
      string sKey;
      
      // Each list entry is written to key Type{i}, replacing what is there. Keys in the file
      // numbered beyond the list's count are left as they are.
      for (int i = 0; i < aList.Count; i++) {
        sKey = string.Format("Type{0}", i);
        Win32.WritePrivateProfileString("Plates", sKey, aList[i].ToString(), sIniName);
      }
    }

    // Write data to Ini File
    protected void Write(int nID) {
      // nID is used here as a list position and key number, not as the record's ID field.
      string sKey = string.Format("Type{0}", nID);
      Win32.WritePrivateProfileString("Plates", sKey, aList[nID].ToString(), sIniName);
    }

    // Check if names of the plates match the ini file
    public void UpdateIni() {
      char[] delimiter = { (char)',' };

      int nLen = 128;
      StringBuilder sValue = new StringBuilder(nLen);
      string sKey;
      int intvalue;

      // Walks the built-in defaults by position and compares each with the file key of the same
      // number. A default is added only where that key is empty.
      for (int i = 0; i < aNames.Count; i++) {
        try {
          // The first field of a default is the plate name, since defaults carry no ID.
          string name = (string)aNames[i].ToString().Split(delimiter)[0];

          sKey = string.Format("Type{0}", i);
          Win32.GetPrivateProfileString("Plates", sKey, "", sValue, nLen, sIniName);
          // File records start with the ID, so the name is the second field.
          string[] items = sValue.ToString().Split(delimiter);
          int.TryParse(items[0], out intvalue);
          string checkName = "";
          if (items.Length > 1)
            checkName = items[1];

          // An empty key gives an empty checkName, so the condition holds whenever the key is
          // missing and the default's name is non-empty. For example, with Type0..Type4 present,
          // defaults 5 onward are appended as Type5, Type6 and so on.
          if (name != checkName && String.IsNullOrEmpty(sValue.ToString()))
            Add((string)aNames[i].ToString());
        }
        catch (Exception e) {
          // A failure on one default is logged to the console and the loop goes on with the next.
          System.Console.WriteLine("The process failed: {0}", e.ToString());
        }
      }
    }

    /// <summary>
    /// Reloads first so that Count matches the file, then writes the new record at key Type{Count}
    /// with Count as its ID; the ID therefore equals its position. Returns the profile API's
    /// success flag and reloads so the list includes the new record.
    /// </summary>
    public bool Add(string str) {
      bool bStatus = false;
      string sKey;

      // Get data
      Read();

      int nIndex = aList.Count;
      sKey = string.Format("Type{0}", nIndex);
      string sData = nIndex.ToString() + "," + str;
      bStatus = Win32.WritePrivateProfileString("Plates", sKey, sData, sIniName);

      // Upadate data
      Read();

      return bStatus;
    }

    /// <summary>
    /// Writes the 15 fields in the order FillStructure reads them, with the given ID in front. No
    /// Apollo field is written, so the record reads back with that flag false.
    /// </summary>
    public bool Add(int nID, string str, double dOriginX, double dOriginY, double dOffsetX, double dOffsetY, double dPackingHeight, int nWellsX, int nWellsY, bool bCentro, bool bMithras, bool bTwinkle, bool bFactoryPreset, double dHeight, bool bTristar) {
      bool bStatus = false;
      string sKey;

      // Get data
      Read();

      int nIndex = aList.Count;
      sKey = string.Format("Type{0}", nIndex);
      string sData = nID.ToString() + "," + str + "," +
                     dOriginX.ToString() + "," + dOriginY.ToString() + "," +
                     dOffsetX.ToString() + "," + dOffsetY.ToString() + "," +
                     dPackingHeight.ToString() + "," + nWellsX.ToString() + "," + nWellsY.ToString() + "," +
                     Convert.ToInt32(bCentro).ToString() + "," + Convert.ToInt32(bMithras).ToString() + "," + Convert.ToInt32(bTwinkle).ToString() + "," + Convert.ToInt32(bFactoryPreset).ToString() + "," +
                     dHeight.ToString() + "," + Convert.ToInt32(bTristar).ToString();
      bStatus = Win32.WritePrivateProfileString("Plates", sKey, sData, sIniName);

      // Upadate data
      Read();

      return bStatus;
    }

    /// <summary>
    /// Removes the first record whose ID field equals nID from the current in-memory list,
    /// including any unsaved setter changes. It then replaces the whole file section with the
    /// remaining records. Every record needs at least 15 fields for the parsing below.
    /// </summary>
    public int RemovePlate(int nID) {
      char[] delimiter = { (char)',' };

      int nIntValue = 0;

      // Remove plate
      for (int i = 0; i < aList.Count; i++) {
        string[] items = aList[i].ToString().Split(delimiter);
        int.TryParse(items[0], out m_nID);
        if (items.Length > 1)
          m_sName = items[1];
        double.TryParse(items[2], out m_dOriginX);
        double.TryParse(items[3], out m_dOriginY);
        double.TryParse(items[4], out m_dOffsetX);
        double.TryParse(items[5], out m_dOffsetY);
        double.TryParse(items[6], out m_dPackingHeight);
        int.TryParse(items[7], out m_nWellsX);
        int.TryParse(items[8], out m_nWellsY);
        int.TryParse(items[9], out nIntValue);
        m_bUseWithCentro = Convert.ToBoolean(nIntValue);
        int.TryParse(items[10], out nIntValue);
        m_bUseWithMithras = Convert.ToBoolean(nIntValue);
        int.TryParse(items[11], out nIntValue);
        m_bUseWithTwinkle = Convert.ToBoolean(nIntValue);
        int.TryParse(items[12], out nIntValue);
        m_bFactoryPreset = Convert.ToBoolean(nIntValue);
        double.TryParse(items[13], out m_dHeight);
        int.TryParse(items[14], out nIntValue);
        m_bUseWithTristar = Convert.ToBoolean(nIntValue);

        // Only the first matching record is removed. If none matches, the list is unchanged but
        // the section is still rewritten.
        if (nID == m_nID) {
          aList.RemoveAt(i);
          break;
        }
      }

      string sSection = "Plates";
      string sKeyName;
      string sValue;

      // Delete entire section
      Win32.WritePrivateProfileString(sSection, null, null, sIniName);

      // Re-write records
      int nCnt = aList.Count;
      // Keys are renumbered from Type0 so that Read finds no gap. For example, removing ID 2 from
      // IDs 0–4 stores former IDs 3 and 4 as Type2 and Type3 with IDs 2 and 3.
      for (int i = 0; i < nCnt; i++) {
        sKeyName = string.Format("Type{0}", i);
        string[] items = aList[i].ToString().Split(delimiter);
        int.TryParse(items[0], out m_nID);
        if (items.Length > 1)
          m_sName = items[1];
        double.TryParse(items[2], out m_dOriginX);
        double.TryParse(items[3], out m_dOriginY);
        double.TryParse(items[4], out m_dOffsetX);
        double.TryParse(items[5], out m_dOffsetY);
        double.TryParse(items[6], out m_dPackingHeight);
        int.TryParse(items[7], out m_nWellsX);
        int.TryParse(items[8], out m_nWellsY);
        int.TryParse(items[9], out nIntValue);
        m_bUseWithCentro = Convert.ToBoolean(nIntValue);
        int.TryParse(items[10], out nIntValue);
        m_bUseWithMithras = Convert.ToBoolean(nIntValue);
        int.TryParse(items[11], out nIntValue);
        m_bUseWithTwinkle = Convert.ToBoolean(nIntValue);
        int.TryParse(items[12], out nIntValue);
        m_bFactoryPreset = Convert.ToBoolean(nIntValue);
        double.TryParse(items[13], out m_dHeight);
        int.TryParse(items[14], out nIntValue);
        m_bUseWithTristar = Convert.ToBoolean(nIntValue);
        // The record is rewritten with its list position as its ID, so plates after the removed
        // one get new IDs. The Apollo field 15 is kept as the record has it.
        sValue = i.ToString() + "," +
                 m_sName + "," +
                 m_dOriginX.ToString() + "," + m_dOriginY.ToString() + "," +
                 m_dOffsetX.ToString() + "," + m_dOffsetY.ToString() + "," +
                 m_dPackingHeight.ToString() + "," + m_nWellsX.ToString() + "," + m_nWellsY.ToString() + "," +
                 Convert.ToInt32(m_bUseWithCentro).ToString() + "," + Convert.ToInt32(m_bUseWithMithras).ToString() + "," + Convert.ToInt32(m_bUseWithTwinkle).ToString()  + "," + Convert.ToInt32(m_bFactoryPreset).ToString() + "," + m_dHeight.ToString() + "," +
                 Convert.ToInt32(m_bUseWithTristar).ToString() + (items.Length > 15 ? "," + items[15] : "");
        Win32.WritePrivateProfileString(sSection, sKeyName, sValue, sIniName);
      }

      // Returns 0 whether or not a record was removed.
      return 0;
    }

    /// <summary>
    /// Scans the list in order, parsing each record, and returns the name of the first record with
    /// a matching ID. Returns "" when no ID matches.
    /// </summary>
    public string GetNameFromID(int nID) {
      Init();
      string st = "";
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID) {
          st = m_sName;
          break;
        }
      }

      return st;
    }

    /// <summary>
    /// Matches names with String.CompareTo, a culture-sensitive comparison where 0 means equal. The
    /// first match wins, and -1 is returned when nothing matches.
    /// </summary>
    public int GetIDFromName(string str) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (m_sName.CompareTo(str) == 0)
          return m_nID;
      }

      return -1;
    }

    /// <summary>
    /// Returns false both for an unknown ID and for a plate that is not a factory preset.
    /// </summary>
    public bool GetPresetFromID(int nID) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_bFactoryPreset;
      }

      return false;
    }

    /// <summary>
    /// Uses the same name matching as GetIDFromName.
    /// </summary>
    public bool GetPresetFromName(string str) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (m_sName.CompareTo(str) == 0)
          return m_bFactoryPreset;
      }

      return false;
    }

    /// <summary>
    /// Returns 0 for an unknown ID, which cannot be told apart from a stored 0. The getters below
    /// follow the same pattern with their own field.
    /// </summary>
    public double GetOriginX(int nID) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_dOriginX;
      }

      return 0;
    }

    public double GetOriginY(int nID) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_dOriginY;
      }

      return 0;
    }

    public double GetOffsetX(int nID) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_dOffsetX;
      }

      return 0;
    }

    public double GetOffsetY(int nID) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_dOffsetY;
      }

      return 0;
    }

    public double GetPackingHeight(int nID) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_dPackingHeight;
      }

      return 0;
    }

    public double GetHeight(int nID) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_dHeight;
      }

      return 0;
    }

    /// <summary>
    /// Because these getters return 0 for an unknown ID, GetPlateSize cannot match an unknown plate
    /// to any layout.
    /// </summary>
    public int GetWellsX(int nID) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_nWellsX;
      }

      return 0;
    }

    public int GetWellsY(int nID) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_nWellsY;
      }

      return 0;
    }

    /// <summary>
    /// Maps the column and row counts to a size code. The pairs are all different, so at most one
    /// assignment applies. Unknown layouts and unknown IDs return 0, the same code as 12x8. Each
    /// GetWells call rescans the whole list.
    /// </summary>
    public int GetPlateSize(int nID) {
      int nReturn = 0;

      if ((GetWellsX(nID) == 12) && (GetWellsY(nID) == 8)) nReturn = 0;   // 96-Well
      if ((GetWellsX(nID) == 6) && (GetWellsY(nID) == 4)) nReturn = 1;    // 24-Well
      if ((GetWellsX(nID) == 24) && (GetWellsY(nID) == 16)) nReturn = 2;  // 384-Well
      if ((GetWellsX(nID) == 8) && (GetWellsY(nID) == 6)) nReturn = 3;    // 48-Well
      if ((GetWellsX(nID) == 48) && (GetWellsY(nID) == 32)) nReturn = 4;  // 1536-Well
      if ((GetWellsX(nID) == 3) && (GetWellsY(nID) == 2)) nReturn = 5;    // 6-Well
      if ((GetWellsX(nID) == 4) && (GetWellsY(nID) == 3)) nReturn = 6;    // 12-Well
      if ((GetWellsX(nID) == 10) && (GetWellsY(nID) == 6)) nReturn = 7;   // 60-Well
      if ((GetWellsX(nID) == 12) && (GetWellsY(nID) == 6)) nReturn = 8;   // 72-Well
      if ((GetWellsX(nID) == 1) && (GetWellsY(nID) == 1)) nReturn = 9;    // 35mm/Petridish
      if ((GetWellsX(nID) == 10) && (GetWellsY(nID) == 10)) nReturn = 14; // 100-Well

      return nReturn;
    }

    public bool IsUsedWithCentro(int nID) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_bUseWithCentro;
      }

      return false;
    }

    /// <summary>
    /// The value comes from the optional field 15, so records with only 15 fields report false.
    /// </summary>
    public bool IsUsedWithApollo(int nID) {
      Init();

      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_bUseWithApollo;
      }

      return false;
    }
    
    public bool IsUsedWithMithras(int nID) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_bUseWithMithras;
      }

      return false;
    }

    public bool IsUsedWithTwinkle(int nID) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_bUseWithTwinkle;
      }

      return false;
    }

    public bool IsUsedWithTristar(int nID) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);
        if (nID == m_nID)
          return m_bUseWithTristar;
      }

      return false;
    }

    /// <summary>
    /// Changes the record only in the in-memory list; the file is updated by a later Write or
    /// RemovePlate. A name containing a comma would split into extra fields on the next parse. The
    /// setters below share this pattern.
    /// </summary>
    public void SetName(int nID, string str) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);

        if (nID == m_nID) {
          m_sName = str;
          ChangeStructure(i);
          break;
        }
      }
    }

    public void SetOriginX(int nID, double dVal) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);

        if (nID == m_nID) {
          m_dOriginX = dVal;
          ChangeStructure(i);
          break;
        }
      }
    }

    public void SetOriginY(int nID, double dVal) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);

        if (nID == m_nID) {
          m_dOriginY = dVal;
          ChangeStructure(i);
          break;
        }
      }
    }

    public void SetOffsetX(int nID, double dVal) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);

        if (nID == m_nID) {
          m_dOffsetX = dVal;
          ChangeStructure(i);
          break;
        }
      }
    }

    public void SetOffsetY(int nID, double dVal) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);

        if (nID == m_nID) {
          m_dOffsetY = dVal;
          ChangeStructure(i);
          break;
        }
      }
    }

    public void SetPackingHeight(int nID, double dVal) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);

        if (nID == m_nID) {
          m_dPackingHeight = dVal;
          ChangeStructure(i);
          break;
        }
      }
    }

    public void SetHeight(int nID, double dVal) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);

        if (nID == m_nID) {
          m_dHeight = dVal;
          ChangeStructure(i);
          break;
        }
      }
    }

    public void SetWellsX(int nID, int nVal) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);

        if (nID == m_nID) {
          m_nWellsX = nVal;
          ChangeStructure(i);
          break;
        }
      }
    }

    public void SetWellsY(int nID, int nVal) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);

        if (nID == m_nID) {
          m_nWellsY = nVal;
          ChangeStructure(i);
          break;
        }
      }
    }

    /// <summary>
    /// Returns the flag held after the loop. That is bVal when the ID was found; otherwise it is
    /// the last parsed record's flag, or false when the list is empty. The other UseWith setters
    /// behave the same way.
    /// </summary>
    public bool UseWithCentro(int nID, bool bVal) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);

        if (nID == m_nID) {
          m_bUseWithCentro = bVal;
          ChangeStructure(i);
          break;
        }
      }

      return m_bUseWithCentro;
    }

    public bool UseWithMithras(int nID, bool bVal) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);

        if (nID == m_nID) {
          m_bUseWithMithras = bVal;
          ChangeStructure(i);
          break;
        }
      }

      return m_bUseWithMithras;
    }

    public bool UseWithTwinkle(int nID, bool bVal) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);

        if (nID == m_nID) {
          m_bUseWithTwinkle = bVal;
          ChangeStructure(i);
          break;
        }
      }

      return m_bUseWithTwinkle;
    }

    public bool UseWithTristar(int nID, bool bVal) {
      Init();
      
      for (int i = 0; i < aList.Count; i++) {
        FillStructure(i);

        if (nID == m_nID) {
          m_bUseWithTristar = bVal;
          ChangeStructure(i);
          break;
        }
      }

      return m_bUseWithTristar;
    }

    /// <summary>
    /// Travel distance is the well count times the pitch. nOrder 0 takes the X offset and any other
    /// value takes Y; for example, 12 wells at 9.0 give 108.
    /// </summary>
    public double GetVTime(Times ti, int nID, int nWells, int nOrder) {
      double dOffset = nOrder == 0 ? GetOffsetX(nID) : GetOffsetY(nID);
      double dRetVal = GetVTime(ti, nWells * dOffset, nOrder);
      return dRetVal;
    }

    /// <summary>
    /// Tries ramp levels 2, 1 and 0 in turn and stops at the first whose acceleration and
    /// deceleration distances both fit within dOffset. For example, with dOffset 108, a level-2
    /// ramp length of 60 gives -12, so level 1 with length 40 is tried and gives 28. The result is
    /// then 2 × RampTime(1) + 28 / Speed(1). If even level 0 does not fit, the negative remainder
    /// is used as it is.
    /// </summary>
    public double GetVTime(Times ti, double dOffset, int nOrder) {
      int nRamp = 3;

      // look for speed
      double dRampLengthRemaining = -1;
      double dConstantVelocityTime = 0;
      // calculate time for acceleration in ramps
      do {
        nRamp--;
        dRampLengthRemaining = dOffset - (2 * ti.RampLength(nRamp, nOrder));
      } while (dRampLengthRemaining < 0 && nRamp > 0);

      // 2* ramp time for acceleration and deceleration
      double dRampTimeTotal = 2 * ti.RampTime(nRamp, nOrder);

      // distance remaining after acceleration and deceleration
      dConstantVelocityTime = dRampLengthRemaining / ti.Speed(nRamp, nOrder);

      return dRampTimeTotal + dConstantVelocityTime;
    }

    // Fill structure from ini.
    private void FillStructure(int nIndex) {
      char[] delimiter = { (char)',' };
      string[] items = aList[nIndex].ToString().Split(delimiter);
      int nIntValue = 0;
      int.TryParse(items[0], out m_nID);
      if (items.Length > 1)
        m_sName = items[1];
      double.TryParse(items[2], out m_dOriginX);
      double.TryParse(items[3], out m_dOriginY);
      double.TryParse(items[4], out m_dOffsetX);
      double.TryParse(items[5], out m_dOffsetY);
      double.TryParse(items[6], out m_dPackingHeight);
      int.TryParse(items[7], out m_nWellsX);
      int.TryParse(items[8], out m_nWellsY);
      int.TryParse(items[9], out nIntValue);
      m_bUseWithCentro = Convert.ToBoolean(nIntValue);
      int.TryParse(items[10], out nIntValue);
      m_bUseWithMithras = Convert.ToBoolean(nIntValue);
      int.TryParse(items[11], out nIntValue);
      m_bUseWithTwinkle = Convert.ToBoolean(nIntValue);
      int.TryParse(items[12], out nIntValue);
      m_bFactoryPreset = Convert.ToBoolean(nIntValue);
      double.TryParse(items[13], out m_dHeight);
      int.TryParse(items[14], out nIntValue);
      m_bUseWithTristar = Convert.ToBoolean(nIntValue);
      // Field 15 is the Apollo flag; records without it read as false.
      if (items.Length > 15) {
        int.TryParse(items[15], out nIntValue);
        m_bUseWithApollo = Convert.ToBoolean(nIntValue);
      }
      else
        m_bUseWithApollo = false;
    }

    /// <summary>
    /// Rebuilds the record from the working fields in the same order FillStructure reads.
    /// </summary>
    private void ChangeStructure(int nIndex) {
      // Always writes 16 fields, so any record changed through a setter gains the Apollo field.
      // Only the list entry changes, not the file.
      string sData = m_nID.ToString() + "," + m_sName + "," +
                     m_dOriginX.ToString() + "," + m_dOriginY.ToString() + "," +
                     m_dOffsetX.ToString() + "," + m_dOffsetY.ToString() + "," +
                     m_dPackingHeight.ToString() + "," + m_nWellsX.ToString() + "," + m_nWellsY.ToString() + "," +
                     Convert.ToInt32(m_bUseWithCentro).ToString() + "," + Convert.ToInt32(m_bUseWithMithras).ToString() + "," + Convert.ToInt32(m_bUseWithTwinkle).ToString()  + "," + Convert.ToInt32(m_bFactoryPreset).ToString() + "," +
                     m_dHeight.ToString() + "," + Convert.ToInt32(m_bUseWithTristar).ToString() + "," + Convert.ToInt32(m_bUseWithApollo).ToString();
      aList[nIndex] = sData;
    }
  }
}
