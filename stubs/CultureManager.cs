// Stand-in for the Infralution localization library, which no package registry serves: only the
// members the program calls. Setting ApplicationUICulture switches the UI culture and re-applies
// the localized texts of every live form that a CultureManager manages, from that form's own
// resources.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Infralution.Localization {
    public class CultureManager {
        public delegate void CultureChangedHandler(CultureInfo newCulture);

        private static readonly List<WeakReference> managers = new List<WeakReference>();

        public event CultureChangedHandler UICultureChanged;

        public Control ManagedControl { get; set; }

        public CultureManager() {
            managers.Add(new WeakReference(this));
        }

        public static CultureInfo ApplicationUICulture {
            get { return Thread.CurrentThread.CurrentUICulture; }
            set {
                Thread.CurrentThread.CurrentUICulture = value;
                CultureInfo.DefaultThreadCurrentUICulture = value;
                managers.RemoveAll(w => !w.IsAlive);
                foreach (WeakReference w in managers.ToArray()) {
                    CultureManager m = (CultureManager)w.Target;
                    if (m != null && m.ManagedControl != null && !m.ManagedControl.IsDisposed) {
                        m.ApplyTexts(value);
                    }
                }
            }
        }

        private void ApplyTexts(CultureInfo culture) {
            ComponentResourceManager resources = new ComponentResourceManager(ManagedControl.GetType());
            ApplyText(resources, culture, ManagedControl, "$this");
            ApplyControls(resources, culture, ManagedControl.Controls);
            UICultureChanged?.Invoke(culture);
        }

        private static void ApplyControls(ComponentResourceManager resources, CultureInfo culture, Control.ControlCollection controls) {
            foreach (Control c in controls) {
                ApplyText(resources, culture, c, c.Name);
                if (c is ToolStrip) {
                    ApplyItems(resources, culture, ((ToolStrip)c).Items);
                }
                ApplyControls(resources, culture, c.Controls);
            }
        }

        private static void ApplyItems(ComponentResourceManager resources, CultureInfo culture, ToolStripItemCollection items) {
            foreach (ToolStripItem item in items) {
                ApplyText(resources, culture, item, item.Name);
                if (item is ToolStripDropDownItem) {
                    ApplyItems(resources, culture, ((ToolStripDropDownItem)item).DropDownItems);
                }
            }
        }

        /// <summary>
        /// Only Text is re-applied in this stub; the Infralution CultureManager re-applies the
        /// form's other localized resources as well, such as sizes and positions.
        /// </summary>
        private static void ApplyText(ComponentResourceManager resources, CultureInfo culture, IComponent component, string name) {
            string text = resources.GetString(name + ".Text", culture);
            if (text != null) {
                TypeDescriptor.GetProperties(component)["Text"].SetValue(component, text);
            }
        }
    }
}
