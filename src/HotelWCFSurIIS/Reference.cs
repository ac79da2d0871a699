namespace Hotel.WPF.HotelWCFSurIIS {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Hotels", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public class Hotels : EntityObject {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Adresse_HotelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Caracteristique_Hotels[] Caracteristique_HotelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Chaine_Hotel_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Chaine_Hotels Chaine_HotelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntityReferenceOfChaine_Hotels3sSjeAVb Chaine_HotelsReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Chambre_Hotels[] Chambre_HotelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Classement_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Code_Postal_HotelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Nom_HotelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Ref_Classement_Etoiles Ref_Classement_EtoilesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntityReferenceOfRef_Classement_Etoiles3sSjeAVb Ref_Classement_EtoilesReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Ref_Pays Ref_PaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntityReferenceOfRef_Pays3sSjeAVb Ref_PaysReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Reservations[] ReservationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelephoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Url_HotelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Ville_HotelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> pays_IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adresse_Hotel {
            get {
                return this.Adresse_HotelField;
            }
            set {
                if ((object.ReferenceEquals(this.Adresse_HotelField, value) != true)) {
                    this.Adresse_HotelField = value;
                    this.RaisePropertyChanged("Adresse_Hotel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Caracteristique_Hotels[] Caracteristique_Hotels {
            get {
                return this.Caracteristique_HotelsField;
            }
            set {
                if ((object.ReferenceEquals(this.Caracteristique_HotelsField, value) != true)) {
                    this.Caracteristique_HotelsField = value;
                    this.RaisePropertyChanged("Caracteristique_Hotels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Chaine_Hotel_ID {
            get {
                return this.Chaine_Hotel_IDField;
            }
            set {
                if ((this.Chaine_Hotel_IDField.Equals(value) != true)) {
                    this.Chaine_Hotel_IDField = value;
                    this.RaisePropertyChanged("Chaine_Hotel_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Chaine_Hotels Chaine_Hotels {
            get {
                return this.Chaine_HotelsField;
            }
            set {
                if ((object.ReferenceEquals(this.Chaine_HotelsField, value) != true)) {
                    this.Chaine_HotelsField = value;
                    this.RaisePropertyChanged("Chaine_Hotels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReferenceOfChaine_Hotels3sSjeAVb Chaine_HotelsReference {
            get {
                return this.Chaine_HotelsReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Chaine_HotelsReferenceField, value) != true)) {
                    this.Chaine_HotelsReferenceField = value;
                    this.RaisePropertyChanged("Chaine_HotelsReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Chambre_Hotels[] Chambre_Hotels {
            get {
                return this.Chambre_HotelsField;
            }
            set {
                if ((object.ReferenceEquals(this.Chambre_HotelsField, value) != true)) {
                    this.Chambre_HotelsField = value;
                    this.RaisePropertyChanged("Chambre_Hotels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Classement_ID {
            get {
                return this.Classement_IDField;
            }
            set {
                if ((this.Classement_IDField.Equals(value) != true)) {
                    this.Classement_IDField = value;
                    this.RaisePropertyChanged("Classement_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code_Postal_Hotel {
            get {
                return this.Code_Postal_HotelField;
            }
            set {
                if ((object.ReferenceEquals(this.Code_Postal_HotelField, value) != true)) {
                    this.Code_Postal_HotelField = value;
                    this.RaisePropertyChanged("Code_Postal_Hotel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom_Hotel {
            get {
                return this.Nom_HotelField;
            }
            set {
                if ((object.ReferenceEquals(this.Nom_HotelField, value) != true)) {
                    this.Nom_HotelField = value;
                    this.RaisePropertyChanged("Nom_Hotel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Ref_Classement_Etoiles Ref_Classement_Etoiles {
            get {
                return this.Ref_Classement_EtoilesField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_Classement_EtoilesField, value) != true)) {
                    this.Ref_Classement_EtoilesField = value;
                    this.RaisePropertyChanged("Ref_Classement_Etoiles");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReferenceOfRef_Classement_Etoiles3sSjeAVb Ref_Classement_EtoilesReference {
            get {
                return this.Ref_Classement_EtoilesReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_Classement_EtoilesReferenceField, value) != true)) {
                    this.Ref_Classement_EtoilesReferenceField = value;
                    this.RaisePropertyChanged("Ref_Classement_EtoilesReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Ref_Pays Ref_Pays {
            get {
                return this.Ref_PaysField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_PaysField, value) != true)) {
                    this.Ref_PaysField = value;
                    this.RaisePropertyChanged("Ref_Pays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReferenceOfRef_Pays3sSjeAVb Ref_PaysReference {
            get {
                return this.Ref_PaysReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_PaysReferenceField, value) != true)) {
                    this.Ref_PaysReferenceField = value;
                    this.RaisePropertyChanged("Ref_PaysReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Reservations[] Reservations {
            get {
                return this.ReservationsField;
            }
            set {
                if ((object.ReferenceEquals(this.ReservationsField, value) != true)) {
                    this.ReservationsField = value;
                    this.RaisePropertyChanged("Reservations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telephone {
            get {
                return this.TelephoneField;
            }
            set {
                if ((object.ReferenceEquals(this.TelephoneField, value) != true)) {
                    this.TelephoneField = value;
                    this.RaisePropertyChanged("Telephone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Url_Hotel {
            get {
                return this.Url_HotelField;
            }
            set {
                if ((object.ReferenceEquals(this.Url_HotelField, value) != true)) {
                    this.Url_HotelField = value;
                    this.RaisePropertyChanged("Url_Hotel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ville_Hotel {
            get {
                return this.Ville_HotelField;
            }
            set {
                if ((object.ReferenceEquals(this.Ville_HotelField, value) != true)) {
                    this.Ville_HotelField = value;
                    this.RaisePropertyChanged("Ville_Hotel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> pays_ID {
            get {
                return this.pays_IDField;
            }
            set {
                if ((this.pays_IDField.Equals(value) != true)) {
                    this.pays_IDField = value;
                    this.RaisePropertyChanged("pays_ID");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Chaine_Hotels", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public class Chaine_Hotels : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotels[] HotelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Nom_Chzine_HotelField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hotels[] Hotels {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom_Chzine_Hotel {
            get {
                return this.Nom_Chzine_HotelField;
            }
            set {
                if ((object.ReferenceEquals(this.Nom_Chzine_HotelField, value) != true)) {
                    this.Nom_Chzine_HotelField = value;
                    this.RaisePropertyChanged("Nom_Chzine_Hotel");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Chambre_Hotels", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public class Chambre_Hotels : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Code_type_ChambreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Equipement_Chambres[] Equipement_ChambresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Hotel_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotels HotelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntityReferenceOfHotels3sSjeAVb HotelsReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Nombre_Etage_ChambreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Notes_AdditionnellesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Numero_ChambreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Ref_Statut_Chambres Ref_Statut_ChambresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntityReferenceOfRef_Statut_Chambres3sSjeAVb Ref_Statut_ChambresReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Ref_Type_Chambres Ref_Type_ChambresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntityReferenceOfRef_Type_Chambres3sSjeAVb Ref_Type_ChambresReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Reservations_Chambres[] Reservations_ChambresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Statut_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string description_chambreField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Code_type_Chambre {
            get {
                return this.Code_type_ChambreField;
            }
            set {
                if ((this.Code_type_ChambreField.Equals(value) != true)) {
                    this.Code_type_ChambreField = value;
                    this.RaisePropertyChanged("Code_type_Chambre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Equipement_Chambres[] Equipement_Chambres {
            get {
                return this.Equipement_ChambresField;
            }
            set {
                if ((object.ReferenceEquals(this.Equipement_ChambresField, value) != true)) {
                    this.Equipement_ChambresField = value;
                    this.RaisePropertyChanged("Equipement_Chambres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Hotel_ID {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hotels Hotels {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReferenceOfHotels3sSjeAVb HotelsReference {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Nombre_Etage_Chambre {
            get {
                return this.Nombre_Etage_ChambreField;
            }
            set {
                if ((this.Nombre_Etage_ChambreField.Equals(value) != true)) {
                    this.Nombre_Etage_ChambreField = value;
                    this.RaisePropertyChanged("Nombre_Etage_Chambre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes_Additionnelles {
            get {
                return this.Notes_AdditionnellesField;
            }
            set {
                if ((object.ReferenceEquals(this.Notes_AdditionnellesField, value) != true)) {
                    this.Notes_AdditionnellesField = value;
                    this.RaisePropertyChanged("Notes_Additionnelles");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Numero_Chambre {
            get {
                return this.Numero_ChambreField;
            }
            set {
                if ((object.ReferenceEquals(this.Numero_ChambreField, value) != true)) {
                    this.Numero_ChambreField = value;
                    this.RaisePropertyChanged("Numero_Chambre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Ref_Statut_Chambres Ref_Statut_Chambres {
            get {
                return this.Ref_Statut_ChambresField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_Statut_ChambresField, value) != true)) {
                    this.Ref_Statut_ChambresField = value;
                    this.RaisePropertyChanged("Ref_Statut_Chambres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReferenceOfRef_Statut_Chambres3sSjeAVb Ref_Statut_ChambresReference {
            get {
                return this.Ref_Statut_ChambresReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_Statut_ChambresReferenceField, value) != true)) {
                    this.Ref_Statut_ChambresReferenceField = value;
                    this.RaisePropertyChanged("Ref_Statut_ChambresReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Ref_Type_Chambres Ref_Type_Chambres {
            get {
                return this.Ref_Type_ChambresField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_Type_ChambresField, value) != true)) {
                    this.Ref_Type_ChambresField = value;
                    this.RaisePropertyChanged("Ref_Type_Chambres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReferenceOfRef_Type_Chambres3sSjeAVb Ref_Type_ChambresReference {
            get {
                return this.Ref_Type_ChambresReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_Type_ChambresReferenceField, value) != true)) {
                    this.Ref_Type_ChambresReferenceField = value;
                    this.RaisePropertyChanged("Ref_Type_ChambresReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Reservations_Chambres[] Reservations_Chambres {
            get {
                return this.Reservations_ChambresField;
            }
            set {
                if ((object.ReferenceEquals(this.Reservations_ChambresField, value) != true)) {
                    this.Reservations_ChambresField = value;
                    this.RaisePropertyChanged("Reservations_Chambres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Statut_ID {
            get {
                return this.Statut_IDField;
            }
            set {
                if ((this.Statut_IDField.Equals(value) != true)) {
                    this.Statut_IDField = value;
                    this.RaisePropertyChanged("Statut_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string description_chambre {
            get {
                return this.description_chambreField;
            }
            set {
                if ((object.ReferenceEquals(this.description_chambreField, value) != true)) {
                    this.description_chambreField = value;
                    this.RaisePropertyChanged("description_chambre");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Liste_Equipements", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public class Liste_Equipements : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_EquippementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Equipement_Chambres[] Equipement_ChambresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description_Equippement {
            get {
                return this.Description_EquippementField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_EquippementField, value) != true)) {
                    this.Description_EquippementField = value;
                    this.RaisePropertyChanged("Description_Equippement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Equipement_Chambres[] Equipement_Chambres {
            get {
                return this.Equipement_ChambresField;
            }
            set {
                if ((object.ReferenceEquals(this.Equipement_ChambresField, value) != true)) {
                    this.Equipement_ChambresField = value;
                    this.RaisePropertyChanged("Equipement_Chambres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ref_Statut_Chambres", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public class Ref_Statut_Chambres : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Chambre_Hotels[] Chambre_HotelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_Statut_ChambreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Nom_Statut_ChambreField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Chambre_Hotels[] Chambre_Hotels {
            get {
                return this.Chambre_HotelsField;
            }
            set {
                if ((object.ReferenceEquals(this.Chambre_HotelsField, value) != true)) {
                    this.Chambre_HotelsField = value;
                    this.RaisePropertyChanged("Chambre_Hotels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description_Statut_Chambre {
            get {
                return this.Description_Statut_ChambreField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_Statut_ChambreField, value) != true)) {
                    this.Description_Statut_ChambreField = value;
                    this.RaisePropertyChanged("Description_Statut_Chambre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom_Statut_Chambre {
            get {
                return this.Nom_Statut_ChambreField;
            }
            set {
                if ((object.ReferenceEquals(this.Nom_Statut_ChambreField, value) != true)) {
                    this.Nom_Statut_ChambreField = value;
                    this.RaisePropertyChanged("Nom_Statut_Chambre");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ref_Type_Chambres", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public class Ref_Type_Chambres : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Chambre_Hotels[] Chambre_HotelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Chambre_Tarif_Saisons[] Chambre_Tarif_SaisonsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_Type_ChambreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Nom_Type_ChambreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Nombre_litField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Tarif_Standard_ChambreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> fumeurField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Chambre_Hotels[] Chambre_Hotels {
            get {
                return this.Chambre_HotelsField;
            }
            set {
                if ((object.ReferenceEquals(this.Chambre_HotelsField, value) != true)) {
                    this.Chambre_HotelsField = value;
                    this.RaisePropertyChanged("Chambre_Hotels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Chambre_Tarif_Saisons[] Chambre_Tarif_Saisons {
            get {
                return this.Chambre_Tarif_SaisonsField;
            }
            set {
                if ((object.ReferenceEquals(this.Chambre_Tarif_SaisonsField, value) != true)) {
                    this.Chambre_Tarif_SaisonsField = value;
                    this.RaisePropertyChanged("Chambre_Tarif_Saisons");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description_Type_Chambre {
            get {
                return this.Description_Type_ChambreField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_Type_ChambreField, value) != true)) {
                    this.Description_Type_ChambreField = value;
                    this.RaisePropertyChanged("Description_Type_Chambre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom_Type_Chambre {
            get {
                return this.Nom_Type_ChambreField;
            }
            set {
                if ((object.ReferenceEquals(this.Nom_Type_ChambreField, value) != true)) {
                    this.Nom_Type_ChambreField = value;
                    this.RaisePropertyChanged("Nom_Type_Chambre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Nombre_lit {
            get {
                return this.Nombre_litField;
            }
            set {
                if ((this.Nombre_litField.Equals(value) != true)) {
                    this.Nombre_litField = value;
                    this.RaisePropertyChanged("Nombre_lit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tarif_Standard_Chambre {
            get {
                return this.Tarif_Standard_ChambreField;
            }
            set {
                if ((this.Tarif_Standard_ChambreField.Equals(value) != true)) {
                    this.Tarif_Standard_ChambreField = value;
                    this.RaisePropertyChanged("Tarif_Standard_Chambre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> fumeur {
            get {
                return this.fumeurField;
            }
            set {
                if ((this.fumeurField.Equals(value) != true)) {
                    this.fumeurField = value;
                    this.RaisePropertyChanged("fumeur");
                }
            }
        }
    }
}
