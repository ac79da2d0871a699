namespace Hotel.WPF.HotelWCFSurIIS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Chambre_Tarif_Saisons", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Chambre_Tarif_Saisons : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Code_SaisonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Code_Type_ChambreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.Ref_Type_Chambres Ref_Type_ChambresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfRef_Type_Chambres3sSjeAVb Ref_Type_ChambresReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.Reservations_Chambres[] Reservations_ChambresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TarifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.Tarif_Saisons Tarif_SaisonsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfTarif_Saisons3sSjeAVb Tarif_SaisonsReferenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Code_Saison {
            get {
                return this.Code_SaisonField;
            }
            set {
                if ((this.Code_SaisonField.Equals(value) != true)) {
                    this.Code_SaisonField = value;
                    this.RaisePropertyChanged("Code_Saison");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Code_Type_Chambre {
            get {
                return this.Code_Type_ChambreField;
            }
            set {
                if ((this.Code_Type_ChambreField.Equals(value) != true)) {
                    this.Code_Type_ChambreField = value;
                    this.RaisePropertyChanged("Code_Type_Chambre");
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
        public Hotel.WPF.HotelWCFSurIIS.Ref_Type_Chambres Ref_Type_Chambres {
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
        public Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfRef_Type_Chambres3sSjeAVb Ref_Type_ChambresReference {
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
        public Hotel.WPF.HotelWCFSurIIS.Reservations_Chambres[] Reservations_Chambres {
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
        public System.Nullable<decimal> Tarif {
            get {
                return this.TarifField;
            }
            set {
                if ((this.TarifField.Equals(value) != true)) {
                    this.TarifField = value;
                    this.RaisePropertyChanged("Tarif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hotel.WPF.HotelWCFSurIIS.Tarif_Saisons Tarif_Saisons {
            get {
                return this.Tarif_SaisonsField;
            }
            set {
                if ((object.ReferenceEquals(this.Tarif_SaisonsField, value) != true)) {
                    this.Tarif_SaisonsField = value;
                    this.RaisePropertyChanged("Tarif_Saisons");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfTarif_Saisons3sSjeAVb Tarif_SaisonsReference {
            get {
                return this.Tarif_SaisonsReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Tarif_SaisonsReferenceField, value) != true)) {
                    this.Tarif_SaisonsReferenceField = value;
                    this.RaisePropertyChanged("Tarif_SaisonsReference");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Reservations_Chambres", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Reservations_Chambres : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.Chambre_Hotels Chambre_HotelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfChambre_Hotels3sSjeAVb Chambre_HotelsReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.Chambre_Tarif_Saisons Chambre_Tarif_SaisonsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfChambre_Tarif_Saisons3sSjeAVb Chambre_Tarif_SaisonsReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Code_ChambreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Code_GuestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Code_ReservationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentaireField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Date_Debut_Reservation_EffectiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Date_Fin_Reservation_EffectiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.Guests GuestsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfGuests3sSjeAVb GuestsReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.Reservations ReservationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfReservations3sSjeAVb ReservationsReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Tarif_AppliqueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hotel.WPF.HotelWCFSurIIS.Chambre_Hotels Chambre_Hotels {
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
        public Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfChambre_Hotels3sSjeAVb Chambre_HotelsReference {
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
        public Hotel.WPF.HotelWCFSurIIS.Chambre_Tarif_Saisons Chambre_Tarif_Saisons {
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
        public Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfChambre_Tarif_Saisons3sSjeAVb Chambre_Tarif_SaisonsReference {
            get {
                return this.Chambre_Tarif_SaisonsReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Chambre_Tarif_SaisonsReferenceField, value) != true)) {
                    this.Chambre_Tarif_SaisonsReferenceField = value;
                    this.RaisePropertyChanged("Chambre_Tarif_SaisonsReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Code_Chambre {
            get {
                return this.Code_ChambreField;
            }
            set {
                if ((this.Code_ChambreField.Equals(value) != true)) {
                    this.Code_ChambreField = value;
                    this.RaisePropertyChanged("Code_Chambre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Code_Guest {
            get {
                return this.Code_GuestField;
            }
            set {
                if ((this.Code_GuestField.Equals(value) != true)) {
                    this.Code_GuestField = value;
                    this.RaisePropertyChanged("Code_Guest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Code_Reservation {
            get {
                return this.Code_ReservationField;
            }
            set {
                if ((this.Code_ReservationField.Equals(value) != true)) {
                    this.Code_ReservationField = value;
                    this.RaisePropertyChanged("Code_Reservation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Commentaire {
            get {
                return this.CommentaireField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentaireField, value) != true)) {
                    this.CommentaireField = value;
                    this.RaisePropertyChanged("Commentaire");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date_Debut_Reservation_Effective {
            get {
                return this.Date_Debut_Reservation_EffectiveField;
            }
            set {
                if ((this.Date_Debut_Reservation_EffectiveField.Equals(value) != true)) {
                    this.Date_Debut_Reservation_EffectiveField = value;
                    this.RaisePropertyChanged("Date_Debut_Reservation_Effective");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date_Fin_Reservation_Effective {
            get {
                return this.Date_Fin_Reservation_EffectiveField;
            }
            set {
                if ((this.Date_Fin_Reservation_EffectiveField.Equals(value) != true)) {
                    this.Date_Fin_Reservation_EffectiveField = value;
                    this.RaisePropertyChanged("Date_Fin_Reservation_Effective");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hotel.WPF.HotelWCFSurIIS.Guests Guests {
            get {
                return this.GuestsField;
            }
            set {
                if ((object.ReferenceEquals(this.GuestsField, value) != true)) {
                    this.GuestsField = value;
                    this.RaisePropertyChanged("Guests");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfGuests3sSjeAVb GuestsReference {
            get {
                return this.GuestsReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.GuestsReferenceField, value) != true)) {
                    this.GuestsReferenceField = value;
                    this.RaisePropertyChanged("GuestsReference");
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
        public Hotel.WPF.HotelWCFSurIIS.Reservations Reservations {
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
        public Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfReservations3sSjeAVb ReservationsReference {
            get {
                return this.ReservationsReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ReservationsReferenceField, value) != true)) {
                    this.ReservationsReferenceField = value;
                    this.RaisePropertyChanged("ReservationsReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tarif_Applique {
            get {
                return this.Tarif_AppliqueField;
            }
            set {
                if ((this.Tarif_AppliqueField.Equals(value) != true)) {
                    this.Tarif_AppliqueField = value;
                    this.RaisePropertyChanged("Tarif_Applique");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Guests", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Guests : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AgeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateNaissField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Numero_PieceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrenomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.Ref_Pieces Ref_PiecesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfRef_Pieces3sSjeAVb Ref_PiecesReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.Reservations_Chambres[] Reservations_ChambresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string adresseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string emailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string paysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string telephone_BureauField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string telephone_fixeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string telephone_mobileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string titreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string villeField;
        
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
        public System.Nullable<int> Numero_Piece {
            get {
                return this.Numero_PieceField;
            }
            set {
                if ((this.Numero_PieceField.Equals(value) != true)) {
                    this.Numero_PieceField = value;
                    this.RaisePropertyChanged("Numero_Piece");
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
        public Hotel.WPF.HotelWCFSurIIS.Ref_Pieces Ref_Pieces {
            get {
                return this.Ref_PiecesField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_PiecesField, value) != true)) {
                    this.Ref_PiecesField = value;
                    this.RaisePropertyChanged("Ref_Pieces");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfRef_Pieces3sSjeAVb Ref_PiecesReference {
            get {
                return this.Ref_PiecesReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_PiecesReferenceField, value) != true)) {
                    this.Ref_PiecesReferenceField = value;
                    this.RaisePropertyChanged("Ref_PiecesReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hotel.WPF.HotelWCFSurIIS.Reservations_Chambres[] Reservations_Chambres {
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
        public string pays {
            get {
                return this.paysField;
            }
            set {
                if ((object.ReferenceEquals(this.paysField, value) != true)) {
                    this.paysField = value;
                    this.RaisePropertyChanged("pays");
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ref_Pieces", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Ref_Pieces : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> Date_FabricationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.Guests[] GuestsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ID_Type_PieceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Numero_PieceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.Ref_Type_Pieces Ref_Type_PiecesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfRef_Type_Pieces3sSjeAVb Ref_Type_PiecesReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> date_fin_validiteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Date_Fabrication {
            get {
                return this.Date_FabricationField;
            }
            set {
                if ((this.Date_FabricationField.Equals(value) != true)) {
                    this.Date_FabricationField = value;
                    this.RaisePropertyChanged("Date_Fabrication");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hotel.WPF.HotelWCFSurIIS.Guests[] Guests {
            get {
                return this.GuestsField;
            }
            set {
                if ((object.ReferenceEquals(this.GuestsField, value) != true)) {
                    this.GuestsField = value;
                    this.RaisePropertyChanged("Guests");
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
        public System.Nullable<int> ID_Type_Piece {
            get {
                return this.ID_Type_PieceField;
            }
            set {
                if ((this.ID_Type_PieceField.Equals(value) != true)) {
                    this.ID_Type_PieceField = value;
                    this.RaisePropertyChanged("ID_Type_Piece");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Numero_Piece {
            get {
                return this.Numero_PieceField;
            }
            set {
                if ((object.ReferenceEquals(this.Numero_PieceField, value) != true)) {
                    this.Numero_PieceField = value;
                    this.RaisePropertyChanged("Numero_Piece");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hotel.WPF.HotelWCFSurIIS.Ref_Type_Pieces Ref_Type_Pieces {
            get {
                return this.Ref_Type_PiecesField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_Type_PiecesField, value) != true)) {
                    this.Ref_Type_PiecesField = value;
                    this.RaisePropertyChanged("Ref_Type_Pieces");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hotel.WPF.HotelWCFSurIIS.EntityReferenceOfRef_Type_Pieces3sSjeAVb Ref_Type_PiecesReference {
            get {
                return this.Ref_Type_PiecesReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_Type_PiecesReferenceField, value) != true)) {
                    this.Ref_Type_PiecesReferenceField = value;
                    this.RaisePropertyChanged("Ref_Type_PiecesReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> date_fin_validite {
            get {
                return this.date_fin_validiteField;
            }
            set {
                if ((this.date_fin_validiteField.Equals(value) != true)) {
                    this.date_fin_validiteField = value;
                    this.RaisePropertyChanged("date_fin_validite");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ref_Type_Pieces", Namespace="http://schemas.datacontract.org/2004/07/Hotel.Models", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class Ref_Type_Pieces : EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DesignationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Hotel.WPF.HotelWCFSurIIS.Ref_Pieces[] Ref_PiecesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Designation {
            get {
                return this.DesignationField;
            }
            set {
                if ((object.ReferenceEquals(this.DesignationField, value) != true)) {
                    this.DesignationField = value;
                    this.RaisePropertyChanged("Designation");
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
        public Hotel.WPF.HotelWCFSurIIS.Ref_Pieces[] Ref_Pieces {
            get {
                return this.Ref_PiecesField;
            }
            set {
                if ((object.ReferenceEquals(this.Ref_PiecesField, value) != true)) {
                    this.Ref_PiecesField = value;
                    this.RaisePropertyChanged("Ref_Pieces");
                }
            }
        }
    }
}
