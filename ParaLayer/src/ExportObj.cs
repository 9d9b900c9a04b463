/*
 * Holds export settings as a serializable bag of plain properties: header and footer text, the
 * target folder, one flag per kind of export, and the list of selected item names. No value is
 * checked; strings start null, flags false and the list empty.
 */
using System;
using System.Collections.Generic;

namespace ParaLayer
{
    [Serializable()]
    public class ExportObj
    {
        private string m_sHeader = null;
        private string m_sFooter = null;
        private string m_sExportFolder = null;
        private bool m_bLabelExport = false;
        private bool m_bMultiLabelExport = false;
        private bool m_bRawDataExport = false;
        private bool m_bStatisticsExport = false;
        private bool m_bAutomaticExport = false;
        /// <summary>
        /// Starts as an empty list so callers can add items without a null check, though the
        /// SelectedItems setter can still replace it with null.
        /// </summary>
        private List<string> m_SelectedItems = new List<string>();
	
	public ExportObj()
	{
	}
	
	public string Header
	{
	    get { return m_sHeader; }
	    set { m_sHeader = value; }
	}
	
	public string Footer
	{
	    get { return m_sFooter; }
	    set { m_sFooter = value; }
	}
	
	public string ExportFolder
	{
	    get { return m_sExportFolder; }
	    set { m_sExportFolder = value; }
	}

	public bool LabelExport
        {
            get { return m_bLabelExport; }
            set { m_bLabelExport = value; }
        }

	public bool MultiLabelExport
        {
            get { return m_bMultiLabelExport; }
            set { m_bMultiLabelExport = value; }
        }

	public bool RawDataExport
        {
            get { return m_bRawDataExport; }
            set { m_bRawDataExport = value; }
        }

        public bool StatisticsExport
        {
            get { return m_bStatisticsExport; }
            set { m_bStatisticsExport = value; }
        }

	public bool AutomaticExport
        {
            get { return m_bAutomaticExport; }
            set { m_bAutomaticExport = value; }
        }

        public List<string> SelectedItems
        {
            get { return m_SelectedItems; }
            set { m_SelectedItems = value; }
        }
    }
}
