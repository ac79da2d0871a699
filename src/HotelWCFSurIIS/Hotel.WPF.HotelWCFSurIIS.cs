namespace Hotel.WPF.HotelWCFSurIIS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StructuralObject", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Niveau_Garantit))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntityObject))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Caracteristique_Hotels))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Hotels))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Chaine_Hotels))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Chambre_Hotels))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Equipement_Chambres))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Liste_Equipements))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ref_Statut_Chambres))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ref_Type_Chambres))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Chambre_Tarif_Saisons))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Reservations_Chambres))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Remise))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Guests))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ref_Pieces))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ref_Type_Pieces))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Reservations))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Clients))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Facture))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ref_Caracteristique_Hotels))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Item_Facture))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ref_Pays))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Paiement_Facture))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Methode_Paiement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Type_Item_Facture))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Source_Reservation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Tarif_Saisons))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Ref_Classement_Etoiles))]
    public partial class StructuralObject : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged1 = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do {
                    PropertyChanged2 = PropertyChanged1;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChanged2, value)));
                    PropertyChanged1 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                }
                while ((PropertyChanged1 != PropertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged1 = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do {
                    PropertyChanged2 = PropertyChanged1;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChanged2, value)));
                    PropertyChanged1 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                }
                while ((PropertyChanged1 != PropertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// There are no comments for Caracteristique_Hotels in the schema.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Caracteristique_Hotels", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Caracteristique_Hotels : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Caracteristique_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Hotel_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private HotelWCFSurIIS.Hotels HotelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private HotelWCFSurIIS.EntityReferenceOfHotels3sSjeAVb HotelsReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private HotelWCFSurIIS.Ref_Caracteristique_Hotels Ref_Caracteristique_HotelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private HotelWCFSurIIS.EntityReferenceOfRef_Caracteristique_Hotels3sSjeAVb Ref_Caracteristique_HotelsReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descriptionField;
        
        /// <summary>
        /// There are no comments for Caracteristique_ID in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Caracteristique_ID {
            get {
                return this.Caracteristique_IDField;
            }
            set {
                if ((this.Caracteristique_IDField.Equals(value) != true)) {
                    this.Caracteristique_IDField = value;
                    this.RaisePropertyChanged("Caracteristique_ID");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Hotel_ID in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Hotel_ID {
            get {
                return this.Hotel_IDField;
            }
            set {
                if ((this.Hotel_IDField.Equals(value) != true)) {
                    this.Hotel_IDField = value;
                    this.RaisePropertyChanged("Hotel_ID");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Hotels in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HotelWCFSurIIS.Hotels Hotels {
            get {
                return this.HotelsField;
            }
            set {
                if ((object.ReferenceEquals(this.HotelsField, value) != true)) {
                    this.HotelsField = value;
                    this.RaisePropertyChanged("Hotels");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for HotelsReference in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HotelWCFSurIIS.EntityReferenceOfHotels3sSjeAVb HotelsReference {
            get {
                return this.HotelsReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.HotelsReferenceField, value) != true)) {
                    this.HotelsReferenceField = value;
                    this.RaisePropertyChanged("HotelsReference");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Ref_Caracteristique_Hotels in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HotelWCFSurIIS.Ref_Caracteristique_Hotels Ref_Caracteristique_Hotels {
            get {
                return this.Ref_Caracteristique_HotelsField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_Caracteristique_HotelsField, value) != true)) {
                    this.Ref_Caracteristique_HotelsField = value;
                    this.RaisePropertyChanged("Ref_Caracteristique_Hotels");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Ref_Caracteristique_HotelsReference in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HotelWCFSurIIS.EntityReferenceOfRef_Caracteristique_Hotels3sSjeAVb Ref_Caracteristique_HotelsReference {
            get {
                return this.Ref_Caracteristique_HotelsReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_Caracteristique_HotelsReferenceField, value) != true)) {
                    this.Ref_Caracteristique_HotelsReferenceField = value;
                    this.RaisePropertyChanged("Ref_Caracteristique_HotelsReference");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for description in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.descriptionField, value) != true)) {
                    this.descriptionField = value;
                    this.RaisePropertyChanged("description");
                }
            }
        }
    }
}
