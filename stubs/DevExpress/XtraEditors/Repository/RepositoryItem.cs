// Stand-in for DevExpress RepositoryItem: the editor kind a BarEditItem shows (its Edit), or an editor's Properties; a plain component. Changes made between BeginInit and EndInit reach the editor at EndInit.
using System;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private int initCount;
        private bool changedDuringInit;

        public string Name { get; set; }

        /// <summary>Whether the editor sizes its height to its font; the stand-in's editors keep the height they are given.</summary>
        public bool AutoHeight { get; set; } = true;

        /// <summary>Raised when a setting the editor shows has changed (once, at EndInit, for changes made during init).</summary>
        internal event EventHandler PropertiesChanged;

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount == 0 || --initCount > 0) return;
            if (changedDuringInit)
            {
                changedDuringInit = false;
                PropertiesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected void OnPropertiesChanged()
        {
            if (initCount > 0) changedDuringInit = true;
            else PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
