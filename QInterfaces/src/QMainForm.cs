/*
 * WinForms base form holding the current IRoomConfig, and an UpdateHudPos hook that does nothing
 * unless a subclass overrides it.
 */
using QInterfaces.Abstract;
using System.Windows.Forms;

namespace QInterfaces
{
    public class QMainForm : Form
    {
        private IRoomConfig _currentConfig;
        public IRoomConfig CurrentConfig
        {
            get => _currentConfig;
            set => _currentConfig = value;
        }

        public virtual void UpdateHudPos(string roomClass) { }
    }
}
