// Stand-in for DevExpress RepositoryItem: the editor kind a BarEditItem shows (its Edit), or an editor's Properties; a plain component.
// As an editor's Properties it holds the editor's settings and raises PropertiesChanged; changes made between BeginInit and EndInit reach the editor once, at EndInit.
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

        /// <summary>Raised after a setting changes, so the owning editor applies it (once, at EndInit, for changes made during init).</summary>
        public event EventHandler PropertiesChanged;

        public virtual void BeginInit()
        {
            initCount++;
        }

        public virtual void EndInit()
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
