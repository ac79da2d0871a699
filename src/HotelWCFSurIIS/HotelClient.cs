namespace Hotel.WPF.HotelWCFSurIIS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class HotelClient : System.ServiceModel.ClientBase<IHotel> {
        
        public HotelClient() {
        }
        
        public int AddChaineHotels(Chaine_Hotels ch) {
            return base.Channel.AddChaineHotels(ch);
        }
        
        public int deleteChaineHotels(Chaine_Hotels ch) {
            return base.Channel.deleteChaineHotels(ch);
        }
        
        public Chaine_Hotels[] getListChaineHotels() {
            return base.Channel.getListChaineHotels();
        }
        
        public int AddChambreHotels(Chambre_Hotels ch) {
            return base.Channel.AddChambreHotels(ch);
        }
        
        public Chambre_Hotels[] getListChambreHotels() {
            return base.Channel.getListChambreHotels();
        }
        
        public int AddClients(Clients cl) {
            return base.Channel.AddClients(cl);
        }
        
        public int AddListeEquipements(Liste_Equipements le) {
            return base.Channel.AddListeEquipements(le);
        }
        
        public Liste_Equipements[] getListEquipements() {
            return base.Channel.getListEquipements();
        }
        
        public int AddHotels(Hotels h) {
            return base.Channel.AddHotels(h);
        }
        
        public Hotels[] getListHotel() {
            return base.Channel.getListHotel();
        }
        
        public Item_Facture[] getListItemFacture() {
            return base.Channel.getListItemFacture();
        }
        
        public int AddRefCaracteristiqueHotels(Ref_Caracteristique_Hotels rch) {
            return base.Channel.AddRefCaracteristiqueHotels(rch);
        }
        
        public Ref_Caracteristique_Hotels[] getListRefCaracteristiqueHotels() {
            return base.Channel.getListRefCaracteristiqueHotels();
        }
        
        public Ref_Classement_Etoiles[] getListRefClassementEtoiles() {
            return base.Channel.getListRefClassementEtoiles();
        }
        
        public Ref_Pays[] getListPays() {
            return base.Channel.getListPays();
        }
        
        public int AddRefStatutChambres(Ref_Statut_Chambres rsc) {
            return base.Channel.AddRefStatutChambres(rsc);
        }
        
        public Ref_Statut_Chambres[] getListRefStatutChambres() {
            return base.Channel.getListRefStatutChambres();
        }
        
        public int AddRefTypeChambres(Ref_Type_Chambres rtc) {
            return base.Channel.AddRefTypeChambres(rtc);
        }
        
        public Ref_Type_Chambres[] getListRefTypeChambres() {
            return base.Channel.getListRefTypeChambres();
        }
        
        public int AddTarifSaisons(Tarif_Saisons ts) {
            return base.Channel.AddTarifSaisons(ts);
        }
        
        public Tarif_Saisons[] getListTarifSaison() {
            return base.Channel.getListTarifSaison();
        }
        
        public int AddTypeItemFacture(Type_Item_Facture tif) {
            return base.Channel.AddTypeItemFacture(tif);
        }
    }
}
