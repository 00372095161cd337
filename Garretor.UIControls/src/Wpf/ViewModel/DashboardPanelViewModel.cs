/*
 * Holds the device name, device id and a filtered collection view of registers for a dashboard
 * panel, raising PropertyChanged on each set. Until a view is assigned, Registers is the default
 * view of an empty sequence.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using Garretor.UIControls.MVVM;
using Garretor.UIControls.Model;

namespace Garretor.UIControls.Wpf.ViewModel
{
    public class DashboardPanelViewModel: ViewModelBase
    {
        private string _deviceName;
        private byte _deviceId;
        private ICollectionView _registers;

        public DashboardPanelViewModel()
        {
            this._deviceName = string.Empty;
            this._deviceId = 0;
            this._registers = CollectionViewSource.GetDefaultView(Enumerable.Empty<IRegister>());
        }

        public ICollectionView Registers
        {
            get
            {
                return this._registers;
            }
            set
            {
                this._registers = value;
                // The filter is attached to each view handed in, so the caller need not set it;
                // any filter already on that view is replaced.
                this._registers.Filter = this.FilterRegisters;
                OnPropertyChanged(nameof(this.Registers));
            }
        }
        
        public string DeviceName
        {
            get 
            {
                return this._deviceName;
            }
            set 
            {
                this._deviceName = value;
                OnPropertyChanged(nameof(this.DeviceName));
            }
        }
        
        public byte DeviceId
        {
            get 
            {
                return this._deviceId;
            }
            set 
            {
                this._deviceId = value;
                OnPropertyChanged(nameof(this.DeviceId));
            }
        }
        
        private bool FilterRegisters(object obj)
        {
            // Items that are not IRegister are hidden, as are registers whose IsShownOnDashboard
            // is false.
            return obj is IRegister register && register.IsShownOnDashboard;
        }
    }
}
