namespace Hotel.WPF.HotelWCFSurIIS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Equipement_Chambres", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    public partial class Equipement_Chambres : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ChambreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Chambre_Hotels Chambre_HotelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntityReferenceOfChambre_Hotels3sSjeAVb Chambre_HotelsReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Details_EquipementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EquipementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Liste_Equipements Liste_EquipementsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntityReferenceOfListe_Equipements3sSjeAVb Liste_EquipementsReferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Chambre {
            get {
                return this.ChambreField;
            }
            set {
                if ((this.ChambreField.Equals(value) != true)) {
                    this.ChambreField = value;
                    this.RaisePropertyChanged("Chambre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Chambre_Hotels Chambre_Hotels {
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
        public EntityReferenceOfChambre_Hotels3sSjeAVb Chambre_HotelsReference {
            get {
                return this.Chambre_HotelsReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Chambre_HotelsReferenceField, value) != true)) {
                    this.Chambre_HotelsReferenceField = value;
                    this.RaisePropertyChanged("Chambre_HotelsReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Details_Equipement {
            get {
                return this.Details_EquipementField;
            }
            set {
                if ((object.ReferenceEquals(this.Details_EquipementField, value) != true)) {
                    this.Details_EquipementField = value;
                    this.RaisePropertyChanged("Details_Equipement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Equipement {
            get {
                return this.EquipementField;
            }
            set {
                if ((this.EquipementField.Equals(value) != true)) {
                    this.EquipementField = value;
                    this.RaisePropertyChanged("Equipement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Liste_Equipements Liste_Equipements {
            get {
                return this.Liste_EquipementsField;
            }
            set {
                if ((object.ReferenceEquals(this.Liste_EquipementsField, value) != true)) {
                    this.Liste_EquipementsField = value;
                    this.RaisePropertyChanged("Liste_Equipements");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReferenceOfListe_Equipements3sSjeAVb Liste_EquipementsReference {
            get {
                return this.Liste_EquipementsReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Liste_EquipementsReferenceField, value) != true)) {
                    this.Liste_EquipementsReferenceField = value;
                    this.RaisePropertyChanged("Liste_EquipementsReference");
                }
            }
        }
    }
}
