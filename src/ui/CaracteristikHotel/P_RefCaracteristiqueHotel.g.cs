#pragma warning disable 1591

namespace Hotel.WPF.ui.CaracteristikHotel {
    
    
    /// <summary>
    /// P_RefCaracteristiqueHotel
    /// </summary>
    public partial class P_RefCaracteristiqueHotel : System.Windows.Controls.Page, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        
        #line 35 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
        internal Microsoft.Windows.Controls.BusyIndicator busyTool;
        
        #line default
        #line hidden
        
        
        #line 36 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
        internal System.Windows.Controls.Grid gridPrincipal;
        
        #line default
        #line hidden
        
        
        #line 37 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
        internal System.Windows.Controls.Label label1;
        
        #line default
        #line hidden
        
        
        #line 41 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
        internal System.Windows.Controls.DataGrid dg_refCaractHotel;
        
        #line default
        #line hidden
        
        
        #line 56 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
        internal System.Windows.Controls.GroupBox groupBox2;
        
        #line default
        #line hidden
        
        
        #line 58 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
        internal System.Windows.Controls.Button bt_addRefCarctHotel;
        
        #line default
        #line hidden
        
        
        #line 67 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
        internal System.Windows.Controls.Label label12;
        
        #line default
        #line hidden
        
        
        #line 72 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
        internal System.Windows.Controls.TextBox tb_codeCaracHotel;
        
        #line default
        #line hidden
        
        
        #line 77 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
        internal System.Windows.Controls.Label label14;
        
        #line default
        #line hidden
        
        
        #line 82 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
        internal System.Windows.Controls.TextBox tb_descCaractHotel;
        
        #line default
        #line hidden
        
        
        #line 86 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
        internal System.Windows.Controls.Button bt_cancelRefCarac;
        
        #line default
        #line hidden
        
        
        #line 91 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
        internal System.Windows.Controls.Button bt_modifRefCarctHotel;
        
        #line default
        #line hidden
        
        
        #line 103 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
        internal System.Windows.Controls.Label label22;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Hotel.WPF;component/ui/caracteristikhotel/p_refcaracteristiquehotel.xaml" +
                    "", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Loaded += new System.Windows.RoutedEventHandler(this.Page_Loaded);
            return;
            case 2:
            this.busyTool = ((Microsoft.Windows.Controls.BusyIndicator)(target));
            return;
            case 3:
            this.gridPrincipal = ((System.Windows.Controls.Grid)(target));
            return;
            case 4:
            this.label1 = ((System.Windows.Controls.Label)(target));
            return;
            case 5:
            this.dg_refCaractHotel = ((System.Windows.Controls.DataGrid)(target));
            
            #line 44 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
            this.dg_refCaractHotel.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.dg_refCaractHotel_MouseDoubleClick);
            
            #line default
            #line hidden
            return;
            case 8:
            this.groupBox2 = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 9:
            this.bt_addRefCarctHotel = ((System.Windows.Controls.Button)(target));
            
            #line 58 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
            this.bt_addRefCarctHotel.Click += new System.Windows.RoutedEventHandler(this.bt_addRefCarctHotel_Click);
            
            #line default
            #line hidden
            return;
            case 10:
            this.label12 = ((System.Windows.Controls.Label)(target));
            return;
            case 11:
            this.tb_codeCaracHotel = ((System.Windows.Controls.TextBox)(target));
            return;
            case 12:
            this.label14 = ((System.Windows.Controls.Label)(target));
            return;
            case 13:
            this.tb_descCaractHotel = ((System.Windows.Controls.TextBox)(target));
            return;
            case 14:
            this.bt_cancelRefCarac = ((System.Windows.Controls.Button)(target));
            
            #line 88 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
            this.bt_cancelRefCarac.Click += new System.Windows.RoutedEventHandler(this.bt_cancelRefCarac_Click);
            
            #line default
            #line hidden
            return;
            case 15:
            this.bt_modifRefCarctHotel = ((System.Windows.Controls.Button)(target));
            
            #line 91 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
            this.bt_modifRefCarctHotel.Click += new System.Windows.RoutedEventHandler(this.bt_modifRefCarctHotel_Click);
            
            #line default
            #line hidden
            return;
            case 16:
            this.label22 = ((System.Windows.Controls.Label)(target));
            return;
            }
            this._contentLoaded = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 6:
            
            #line 50 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.gererListeCaractHotel);
            
            #line default
            #line hidden
            break;
            case 7:
            
            #line 53 "..\..\..\..\ui\CaracteristikHotel\P_RefCaracteristiqueHotel.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.gererListeCaractHotel);
            
            #line default
            #line hidden
            break;
            }
        }
    }
}

#pragma warning restore 1591
