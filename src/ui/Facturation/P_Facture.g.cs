#pragma warning disable 1591

namespace Hotel.WPF.ui.Facturation {
    
    
    /// <summary>
    /// P_Facture
    /// </summary>
    public partial class P_Facture : System.Windows.Controls.Page, System.Windows.Markup.IComponentConnector {
        
        
        #line 11 "..\..\..\..\ui\Facturation\P_Facture.xaml"
        internal System.Windows.Controls.Label label1;
        
        #line default
        #line hidden
        
        
        #line 13 "..\..\..\..\ui\Facturation\P_Facture.xaml"
        internal System.Windows.Controls.TabControl tbTC;
        
        #line default
        #line hidden
        
        
        #line 14 "..\..\..\..\ui\Facturation\P_Facture.xaml"
        internal System.Windows.Controls.TabItem ti_tc;
        
        #line default
        #line hidden
        
        
        #line 20 "..\..\..\..\ui\Facturation\P_Facture.xaml"
        internal System.Windows.Controls.DataGrid dg_TypeItemFacture;
        
        #line default
        #line hidden
        
        
        #line 35 "..\..\..\..\ui\Facturation\P_Facture.xaml"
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
            System.Uri resourceLocater = new System.Uri("/Hotel.WPF;component/ui/facturation/p_facture.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\ui\Facturation\P_Facture.xaml"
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
            this.label1 = ((System.Windows.Controls.Label)(target));
            return;
            case 3:
            this.tbTC = ((System.Windows.Controls.TabControl)(target));
            return;
            case 4:
            this.ti_tc = ((System.Windows.Controls.TabItem)(target));
            return;
            case 5:
            this.dg_TypeItemFacture = ((System.Windows.Controls.DataGrid)(target));
            return;
            case 6:
            this.label22 = ((System.Windows.Controls.Label)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
