/*
 * Holds the display data for one tree entry (text, tag string, normal and selected image indices,
 * a has-children flag and a parent TreeNode) as a plain mutable holder with no logic of its own,
 * and both constructors start it enabled.
 */
using System.Windows.Forms;
using Utilities;
using RenvaLin;
using ParaLayer;
using System.Timers;

namespace Wizard
{
    public class NodeContent
    {
        private string m_sText;
        private string m_sTag;
        private int m_nImageIndex;
        private int m_nSelectedImageIndex;
        /// <summary>
        /// Only stored, never computed from real children, so the caller must keep it in step.
        /// </summary>
        private bool m_bHasSubNodes;
        private TreeNode m_Parent;
        public bool EnabledItem { get; set; }
        public string Text
        {
            get    { return m_sText;  }
            set    { m_sText = value; }
        }

        public string Tag
        {
            get    { return m_sTag;   }
            set    { m_sTag = value;  }
        }

        public int ImageIndex
        {
            get    { return m_nImageIndex;  }
            set    { m_nImageIndex = value; }
        }

        public int SelectedImageIndex
        {
            get    { return m_nSelectedImageIndex;   }
            set    { m_nSelectedImageIndex = value;  }
        }

        public bool HasSubNodes
        {
            get { return m_bHasSubNodes; }
            set { m_bHasSubNodes = value; }
        }

        public TreeNode Parent
        {
            get { return m_Parent; }
            set { m_Parent = value; }
        }
 
        /// <summary>
        /// Text and Tag stay null and both image indices stay 0 until assigned.
        /// </summary>
        public NodeContent()
        {
            EnabledItem = true;
        }

        /// <summary>
        /// Parent and HasSubNodes are not set here, so they remain null and false.
        /// </summary>
        public NodeContent(string sText, string sTag, int imageIndex, int selectedImageIndex)
        {
            EnabledItem = true;
            Text = sText;
            Tag = sTag;
            ImageIndex = imageIndex;
            SelectedImageIndex = selectedImageIndex;
        }    
    }
}
