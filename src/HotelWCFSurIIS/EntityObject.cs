namespace Hotel.WPF.HotelWCFSurIIS {
    using System.Runtime.Serialization;
    using System;

    [Serializable()]
    [KnownType(typeof(Methode_Paiement))]
    [KnownType(typeof(Item_Facture))]
    [KnownType(typeof(Paiement_Facture))]
    [KnownType(typeof(Niveau_Garantit))]
    [KnownType(typeof(Source_Reservation))]
    [KnownType(typeof(Tarif_Saisons))]
    [KnownType(typeof(Ref_Classement_Etoiles))]
    [KnownType(typeof(Ref_Pays))]
    [KnownType(typeof(Ref_Caracteristique_Hotels))]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="EntityObject", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Remise))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Type_Item_Facture))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Caracteristique_Hotels))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Hotels))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Chaine_Hotels))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Chambre_Hotels))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Equipement_Chambres))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Liste_Equipements))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Ref_Statut_Chambres))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Ref_Type_Chambres))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Chambre_Tarif_Saisons))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Reservations_Chambres))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Guests))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Ref_Pieces))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Ref_Type_Pieces))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Reservations))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Clients))]
    [KnownType(typeof(global::Hotel.WPF.HotelWCFSurIIS.Facture))]
    public class EntityObject : StructuralObject {        
        
        #region Champs simples
        [OptionalField()]
        private EntityKey EntityKeyField;
        #endregion
        
        #region Propriétés primitives
        [DataMember()]
        public EntityKey EntityKey {
            get {
                return this.EntityKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityKeyField, value) != true)) {
                    this.EntityKeyField = value;
                    this.RaisePropertyChanged("EntityKey");
                }
            }
        }
        #endregion
    }
}
