/*
 * Provides one lazily created shared instance holding the colour table and font that the Bt
 * controls read when they style themselves. OverrideControls walks a single control collection,
 * not its descendants. It replaces each plain Button with a BtButton that copies its layout, state
 * and event handlers, and points the parent's private field of the same name at the new button. It
 * also gives each ToolStrip in the collection the skinned professional renderer.
 * CopyControlProperties copies public properties and fields from one control to another of the
 * same or a derived type through reflection.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RenvaLin
{
    /// <summary>
    /// Single source of colours and font for the Syrivo controls, reached through Instance.
    /// </summary>
    public class BtSkinManager
    {
        private static BtSkinManager _instance;


        /// <summary>
        /// The first access creates the instance, and every later access returns that same object.
        /// </summary>
        public static BtSkinManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new BtSkinManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The constructor is protected, so outside code gets the manager only through Instance or
        /// a subclass.
        /// </summary>
        protected BtSkinManager()
        {
            //Set default color theme
            Colors = new BtColorTable();


            CustomFontName = "Open Sans";
            CustomFontSize = 12;
            // The font is built once from the stored name and size (12 points by the Font
            // constructor's default unit) and shared by every control.
            CustomFont = new Font(CustomFontName, CustomFontSize, FontStyle.Regular);
        }


        public BtColorTable Colors { get; private set; }

        public Font CustomFont { get; private set; }

        public string CustomFontName { get; private set; }

        public int CustomFontSize { get; private set; }


        #region Skin all system controls

        public void OverrideControls(Control.ControlCollection controls)
        {
            // Buttons are replaced first, then tool strips are restyled. Only direct children of
            // the given collection are touched.
            OverrideButtonStyles(controls);
            OverrideToolStripRenderer(controls);
        }


        private void OverrideButtonStyles(Control.ControlCollection controls)
        {
            // The loop runs backwards because the old button is removed and the new one appended
            // at the end. Entries at lower indexes keep their positions, and the appended button
            // lies above i, so it is never visited.
            for (int i = controls.Count - 1; i >= 0; i--)
            {
                // The exact type is compared, so subclasses of Button, including BtButton, are
                // left alone.
                if (controls[i].GetType() != typeof (Button))
                    continue;

                var fieldName = controls[i].Name;
                var parent = controls.Owner;
                var originalButton = controls[i] as Button;


                Trace.WriteLine("~~~~ OverrideButtonStyles - Button: " + fieldName);

                // The parent's private instance field is looked up by the button's Name. If no
                // such field exists, only the collection is changed.
                var parentFieldInfo = parent.GetType().GetField(fieldName,
                    BindingFlags.NonPublic | BindingFlags.Instance);

                // Create standard button
                BtButton newButton = new BtButton();

                if (originalButton != null)
                {
                    // Instead of copy constructor every property gets updated from original

                    newButton.Text = originalButton.Text;

                    newButton.Location = new Point(originalButton.Location.X, originalButton.Location.Y);
                    newButton.Anchor = originalButton.Anchor;
                    newButton.AutoSize = originalButton.AutoSize;
                    newButton.AutoSizeMode = originalButton.AutoSizeMode;
                    newButton.Size = originalButton.Size;
                    newButton.TabIndex = originalButton.TabIndex;
                    newButton.UseVisualStyleBackColor = originalButton.UseVisualStyleBackColor;
                    newButton.Enabled = originalButton.Enabled;
                    newButton.Visible = originalButton.Visible;
                    // The event handlers (Click and the others) move with the button.
                    var events = typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
                    ((System.ComponentModel.EventHandlerList)events.GetValue(newButton, null)).AddHandlers((System.ComponentModel.EventHandlerList)events.GetValue(originalButton, null));

                    // Repointing the parent's field makes later code that uses that field reach
                    // the new button instead of the disposed one.
                    if (parentFieldInfo != null)
                    {
                        parentFieldInfo.SetValue(parent, newButton);
                    }

                    // The original is removed before it is disposed, so the collection never holds
                    // a disposed control.
                    controls.Remove(originalButton);
                    originalButton.Dispose();
                }

                // Add appends the new button, so it ends up last in the collection and its z-order
                // position can differ from the original's.
                controls.Add(newButton);

                newButton.ResumeLayout(false);
                newButton.PerformLayout();

                // Parent layout is resumed and performed after each replacement, not once at the
                // end.
                parent.ResumeLayout(false);
                parent.PerformLayout();
            }
        }

        private void OverrideToolStripRenderer(Control.ControlCollection controls)
        {
            // OfType picks only direct ToolStrip children, including derived strips such as
            // MenuStrip.
            var toolStrips = controls.OfType<ToolStrip>().Select(ctrls => ctrls).ToList();

            foreach (var toolStrip in toolStrips)
            {
                toolStrip.RenderMode = ToolStripRenderMode.Professional;
                // Each strip gets its own renderer instance, built on the shared colour table.
                toolStrip.Renderer = new BtToolStripProfessionalRenderer(Colors);
            }
        }

        #endregion


        #region --------------------------------------------------------------------

        private void CopyControlProperties(Control sourceControl, Control targetControl)
        {
            // Check if controls are compatible
            if (!targetControl.GetType().IsSubclassOf(sourceControl.GetType())
                && sourceControl.GetType() != targetControl.GetType())
            {
                throw new Exception("Incorrect control types");
            }

            // Get all properties from original
            var propertyInfos = sourceControl.GetType().GetProperties();

            foreach (var propInfo in propertyInfos)
            {
                if (propInfo.Name == "TabIndex")
                {
                    Trace.WriteLine("TabIndex");
                }
                var val = propInfo.GetValue(sourceControl, null);

                // GetSetMethod(true) also finds non-public setters, so every property with any
                // setter is written. Get-only properties are read and skipped.
                if (propInfo.GetSetMethod(true) != null)
                {
                    propInfo.SetValue(targetControl, val, null);
                }
            }

            // Get all attributes from original
            var fieldInfos = sourceControl.GetType().GetFields();

            // Public fields are copied as plain value assignments, with no type check beyond the
            // one above.
            foreach (var fieldInfo in fieldInfos)
            {
                var val = fieldInfo.GetValue(sourceControl);
                fieldInfo.SetValue(targetControl, val);
            }
        }
    }

    #endregion
}
