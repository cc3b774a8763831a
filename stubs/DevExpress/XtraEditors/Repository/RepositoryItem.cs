// Stand-in for DevExpress RepositoryItem: the editor kind a BarEditItem shows (its Edit); a plain component.
// As an editor's Properties it holds the editor's settings and raises PropertiesChanged (held back between BeginInit and EndInit).
using System;
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private int initLock;

        /// <summary>Raised after a setting changes, so the owning editor applies it.</summary>
        public event EventHandler PropertiesChanged;

        public virtual void BeginInit()
        {
            initLock++;
        }

        public virtual void EndInit()
        {
            if (initLock > 0 && --initLock == 0) OnPropertiesChanged();
        }

        protected void OnPropertiesChanged()
        {
            if (initLock == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
