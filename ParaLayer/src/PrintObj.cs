/*
 * Holds print settings: flags for which content to print, orientation, page margins and a list of
 * selected item names. Margins are kept as four doubles, and PrintMargins converts them on each
 * read into a System.Drawing.Printing.Margins object.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace ParaLayer
{
    /// <summary>
    /// Marked for runtime serialization, so every field, including the selected items list and the
    /// Margins object, belongs to the serialized state.
    /// </summary>
    [Serializable()]
    public class PrintObj
    {
        private bool m_bPageHeader;
        private bool m_bFileNames;
        /// <summary>
        /// The only flag that starts as true; all other flags start false.
        /// </summary>
        private bool m_bMeasurementData = true;
        private bool m_bResults;
        private bool m_bOverlay;
        private bool m_bStatistics;
        private bool m_bAllCurves;
        private bool m_bZoomedCurves;
        private bool m_bAutomaticPrint;
        private int m_nOrientation;
        /// <summary>
        /// Margin sizes in millimetres, as PrintMargins converts them with 3.937 hundredths of an
        /// inch per millimetre. Each starts at 15.
        /// </summary>
        private double m_dLeft = 15;
        private double m_dRight = 15;
        private double m_dTop = 15;
        private double m_dBottom = 15;
        private List<String> m_SelectedItems = new List<String>();
		
        /// <summary>
        /// These start values never reach a caller, because the PrintMargins getter overwrites all
        /// four sides before returning.
        /// </summary>
        private System.Drawing.Printing.Margins m_PrintMargins = new System.Drawing.Printing.Margins(60, 60, 40, 40);

        #region CPrintObj Getter/Setter
        public bool PageHeader
        {
            get { return m_bPageHeader; }
            set { m_bPageHeader = value; }
        }

        public bool FileNames
        {
            get { return m_bFileNames; }
            set { m_bFileNames = value; }
        }

        public bool MeasurementData
        {
            get { return m_bMeasurementData; }
            set { m_bMeasurementData = value; }
        }

        public bool Results
        {
            get { return m_bResults; }
            set { m_bResults = value; }
        }

        public bool Overlay
        {
            get { return m_bOverlay; }
            set { m_bOverlay = value; }
        }
        
        public bool Statistics
        {
            get { return m_bStatistics; }
            set { m_bStatistics = value; }
        }
        
        public bool AllCurves
        {
            get { return m_bAllCurves; }
            set { m_bAllCurves = value; }
        }
       
        public bool ZoomedCurves
        {
            get { return m_bZoomedCurves; }
            set { m_bZoomedCurves = value; }
        }

        public bool AutomaticPrint
        {
            get { return m_bAutomaticPrint; }
            set { m_bAutomaticPrint = value; }
        }

        public int Orientation
        {
            get { return m_nOrientation; }
            set { m_nOrientation = value; }
        }

        public double Left
        {
            get { return m_dLeft; }
            set { m_dLeft = value; }
        }

        public double Right
        {
            get { return m_dRight; }
            set { m_dRight = value; }
        }

        public double Top
        {
            get { return m_dTop; }
            set { m_dTop = value; }
        }

        public double Bottom
        {
            get { return m_dBottom; }
            set { m_dBottom = value; }
        }

        /// <summary>
        /// Converts each millimetre value to the hundredths of an inch that Margins uses and
        /// truncates it to int. Example: 15 * 3.937 = 59.055, giving 59.
        /// </summary>
        public Margins PrintMargins
        {
            get
            {
                m_PrintMargins.Left = (int)(m_dLeft * 3.937);
                m_PrintMargins.Right = (int)(m_dRight * 3.937);
                m_PrintMargins.Top = (int)(m_dTop * 3.937);
                m_PrintMargins.Bottom = (int)(m_dBottom * 3.937);

                // Returns the same Margins instance on every read; any change a caller makes to it
                // is overwritten at the next read.
                return m_PrintMargins;
            }
        }

        public List<string> SelectedItems
        {
            // The setter replaces the whole list rather than copying items into it.
            get { return m_SelectedItems; }
            set { m_SelectedItems = value; }
        }
        #endregion
    }
}
