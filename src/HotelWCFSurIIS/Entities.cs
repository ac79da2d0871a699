namespace Hotel.WPF.HotelWCFSurIIS {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ref_Caracteristique_Hotels", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Ref_Caracteristique_Hotels : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Code_CaracteristiqueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_CaracterisqueField;
        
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
        public string Code_Caracteristique {
            get {
                return this.Code_CaracteristiqueField;
            }
            set {
                if ((object.ReferenceEquals(this.Code_CaracteristiqueField, value) != true)) {
                    this.Code_CaracteristiqueField = value;
                    this.RaisePropertyChanged("Code_Caracteristique");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description_Caracterisque {
            get {
                return this.Description_CaracterisqueField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_CaracterisqueField, value) != true)) {
                    this.Description_CaracterisqueField = value;
                    this.RaisePropertyChanged("Description_Caracterisque");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Tarif_Saisons", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Tarif_Saisons : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_Tarif_SaisonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Date_Debut_SaisonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Date_Fin_SaisonField;
        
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
        public string Description_Tarif_Saison {
            get {
                return this.Description_Tarif_SaisonField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_Tarif_SaisonField, value) != true)) {
                    this.Description_Tarif_SaisonField = value;
                    this.RaisePropertyChanged("Description_Tarif_Saison");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date_Debut_Saison {
            get {
                return this.Date_Debut_SaisonField;
            }
            set {
                if ((this.Date_Debut_SaisonField.Equals(value) != true)) {
                    this.Date_Debut_SaisonField = value;
                    this.RaisePropertyChanged("Date_Debut_Saison");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date_Fin_Saison {
            get {
                return this.Date_Fin_SaisonField;
            }
            set {
                if ((this.Date_Fin_SaisonField.Equals(value) != true)) {
                    this.Date_Fin_SaisonField = value;
                    this.RaisePropertyChanged("Date_Fin_Saison");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Type_Item_Facture", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Type_Item_Facture : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Nom_Type_Item_FactureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_Type_Item_FactureField;
        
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
        public string Nom_Type_Item_Facture {
            get {
                return this.Nom_Type_Item_FactureField;
            }
            set {
                if ((object.ReferenceEquals(this.Nom_Type_Item_FactureField, value) != true)) {
                    this.Nom_Type_Item_FactureField = value;
                    this.RaisePropertyChanged("Nom_Type_Item_Facture");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description_Type_Item_Facture {
            get {
                return this.Description_Type_Item_FactureField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_Type_Item_FactureField, value) != true)) {
                    this.Description_Type_Item_FactureField = value;
                    this.RaisePropertyChanged("Description_Type_Item_Facture");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Item_Facture", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Item_Facture : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Nom_Type_Item_FactureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Description_Type_Item_FactureField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom_Type_Item_Facture {
            get {
                return this.Nom_Type_Item_FactureField;
            }
            set {
                if ((object.ReferenceEquals(this.Nom_Type_Item_FactureField, value) != true)) {
                    this.Nom_Type_Item_FactureField = value;
                    this.RaisePropertyChanged("Nom_Type_Item_Facture");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description_Type_Item_Facture {
            get {
                return this.Description_Type_Item_FactureField;
            }
            set {
                if ((object.ReferenceEquals(this.Description_Type_Item_FactureField, value) != true)) {
                    this.Description_Type_Item_FactureField = value;
                    this.RaisePropertyChanged("Description_Type_Item_Facture");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Clients", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Clients : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string titreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrenomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AgeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string villeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string adresseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string emailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string telephone_mobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string telephone_fixeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string telephone_BureauField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateNaissField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FumeurField;
        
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
        public string titre {
            get {
                return this.titreField;
            }
            set {
                if ((object.ReferenceEquals(this.titreField, value) != true)) {
                    this.titreField = value;
                    this.RaisePropertyChanged("titre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prenom {
            get {
                return this.PrenomField;
            }
            set {
                if ((object.ReferenceEquals(this.PrenomField, value) != true)) {
                    this.PrenomField = value;
                    this.RaisePropertyChanged("Prenom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom {
            get {
                return this.NomField;
            }
            set {
                if ((object.ReferenceEquals(this.NomField, value) != true)) {
                    this.NomField = value;
                    this.RaisePropertyChanged("Nom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Age {
            get {
                return this.AgeField;
            }
            set {
                if ((this.AgeField.Equals(value) != true)) {
                    this.AgeField = value;
                    this.RaisePropertyChanged("Age");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ville {
            get {
                return this.villeField;
            }
            set {
                if ((object.ReferenceEquals(this.villeField, value) != true)) {
                    this.villeField = value;
                    this.RaisePropertyChanged("ville");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string adresse {
            get {
                return this.adresseField;
            }
            set {
                if ((object.ReferenceEquals(this.adresseField, value) != true)) {
                    this.adresseField = value;
                    this.RaisePropertyChanged("adresse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                if ((object.ReferenceEquals(this.emailField, value) != true)) {
                    this.emailField = value;
                    this.RaisePropertyChanged("email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string telephone_mobile {
            get {
                return this.telephone_mobileField;
            }
            set {
                if ((object.ReferenceEquals(this.telephone_mobileField, value) != true)) {
                    this.telephone_mobileField = value;
                    this.RaisePropertyChanged("telephone_mobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string telephone_fixe {
            get {
                return this.telephone_fixeField;
            }
            set {
                if ((object.ReferenceEquals(this.telephone_fixeField, value) != true)) {
                    this.telephone_fixeField = value;
                    this.RaisePropertyChanged("telephone_fixe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string telephone_Bureau {
            get {
                return this.telephone_BureauField;
            }
            set {
                if ((object.ReferenceEquals(this.telephone_BureauField, value) != true)) {
                    this.telephone_BureauField = value;
                    this.RaisePropertyChanged("telephone_Bureau");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateNaiss {
            get {
                return this.DateNaissField;
            }
            set {
                if ((this.DateNaissField.Equals(value) != true)) {
                    this.DateNaissField = value;
                    this.RaisePropertyChanged("DateNaiss");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Fumeur {
            get {
                return this.FumeurField;
            }
            set {
                if ((this.FumeurField.Equals(value) != true)) {
                    this.FumeurField = value;
                    this.RaisePropertyChanged("Fumeur");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ref_Pays", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Ref_Pays : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Nom_PaysField;
        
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
        public string Nom_Pays {
            get {
                return this.Nom_PaysField;
            }
            set {
                if ((object.ReferenceEquals(this.Nom_PaysField, value) != true)) {
                    this.Nom_PaysField = value;
                    this.RaisePropertyChanged("Nom_Pays");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ref_Classement_Etoiles", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Ref_Classement_Etoiles : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string code_Classement_etoileField;
        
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
        public string code_Classement_etoile {
            get {
                return this.code_Classement_etoileField;
            }
            set {
                if ((object.ReferenceEquals(this.code_Classement_etoileField, value) != true)) {
                    this.code_Classement_etoileField = value;
                    this.RaisePropertyChanged("code_Classement_etoile");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Reservations", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Reservations : EntityObject {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Facture", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Facture : EntityObject {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Remise", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Remise : EntityObject {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Methode_Paiement", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Methode_Paiement : EntityObject {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Paiement_Facture", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Paiement_Facture : EntityObject {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Niveau_Garantit", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Niveau_Garantit : EntityObject {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Source_Reservation", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Source_Reservation : EntityObject {
    }
}
