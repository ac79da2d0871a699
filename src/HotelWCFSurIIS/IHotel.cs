namespace Hotel.WPF.HotelWCFSurIIS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Hotel.WPF.HotelWCFSurIIS.IHotel")]
    public interface IHotel {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddCaracteristiqueHotels", ReplyAction="http://tempuri.org/IHotel/AddCaracteristiqueHotelsResponse")]
        int AddCaracteristiqueHotels(Ref_Caracteristique_Hotels ch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListCaracteristiqueHotels", ReplyAction="http://tempuri.org/IHotel/getListCaracteristiqueHotelsResponse")]
        Ref_Caracteristique_Hotels[] getListCaracteristiqueHotels();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddChaineHotels", ReplyAction="http://tempuri.org/IHotel/AddChaineHotelsResponse")]
        int AddChaineHotels(Chaine_Hotels ch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/deleteChaineHotels", ReplyAction="http://tempuri.org/IHotel/deleteChaineHotelsResponse")]
        int deleteChaineHotels(Chaine_Hotels ch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListChaineHotels", ReplyAction="http://tempuri.org/IHotel/getListChaineHotelsResponse")]
        Chaine_Hotels[] getListChaineHotels();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddChambreHotels", ReplyAction="http://tempuri.org/IHotel/AddChambreHotelsResponse")]
        int AddChambreHotels(Chambre_Hotels ch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListChambreHotels", ReplyAction="http://tempuri.org/IHotel/getListChambreHotelsResponse")]
        Chambre_Hotels[] getListChambreHotels();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddChambreTarifSaisons", ReplyAction="http://tempuri.org/IHotel/AddChambreTarifSaisonsResponse")]
        int AddChambreTarifSaisons(Chambre_Tarif_Saisons cts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListChambreTarifSaisons", ReplyAction="http://tempuri.org/IHotel/getListChambreTarifSaisonsResponse")]
        Chambre_Tarif_Saisons[] getListChambreTarifSaisons();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddClients", ReplyAction="http://tempuri.org/IHotel/AddClientsResponse")]
        int AddClients(Clients cl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListClients", ReplyAction="http://tempuri.org/IHotel/getListClientsResponse")]
        Clients[] getListClients();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddEquipementChambres", ReplyAction="http://tempuri.org/IHotel/AddEquipementChambresResponse")]
        int AddEquipementChambres(Equipement_Chambres ec);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListEquipementChambres", ReplyAction="http://tempuri.org/IHotel/getListEquipementChambresResponse")]
        Equipement_Chambres[] getListEquipementChambres();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddFacture", ReplyAction="http://tempuri.org/IHotel/AddFactureResponse")]
        int AddFacture(Facture f);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListFacture", ReplyAction="http://tempuri.org/IHotel/getListFactureResponse")]
        Facture[] getListFacture();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddGuests", ReplyAction="http://tempuri.org/IHotel/AddGuestsResponse")]
        int AddGuests(Guests g);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListGuests", ReplyAction="http://tempuri.org/IHotel/getListGuestsResponse")]
        Guests[] getListGuests();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddHotels", ReplyAction="http://tempuri.org/IHotel/AddHotelsResponse")]
        int AddHotels(Hotels h);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListHotel", ReplyAction="http://tempuri.org/IHotel/getListHotelResponse")]
        Hotels[] getListHotel();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddItemFacture", ReplyAction="http://tempuri.org/IHotel/AddItemFactureResponse")]
        int AddItemFacture(Item_Facture itf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListItemFacture", ReplyAction="http://tempuri.org/IHotel/getListItemFactureResponse")]
        Item_Facture[] getListItemFacture();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddListeEquipements", ReplyAction="http://tempuri.org/IHotel/AddListeEquipementsResponse")]
        int AddListeEquipements(Liste_Equipements le);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListEquipements", ReplyAction="http://tempuri.org/IHotel/getListEquipementsResponse")]
        Liste_Equipements[] getListEquipements();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddMethodePaiement", ReplyAction="http://tempuri.org/IHotel/AddMethodePaiementResponse")]
        int AddMethodePaiement(Methode_Paiement mp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListMethodePaiement", ReplyAction="http://tempuri.org/IHotel/getListMethodePaiementResponse")]
        Methode_Paiement[] getListMethodePaiement();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddNiveauGarantit", ReplyAction="http://tempuri.org/IHotel/AddNiveauGarantitResponse")]
        int AddNiveauGarantit(Niveau_Garantit ng);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListNiveauGarantit", ReplyAction="http://tempuri.org/IHotel/getListNiveauGarantitResponse")]
        Niveau_Garantit[] getListNiveauGarantit();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddPaiementFacture", ReplyAction="http://tempuri.org/IHotel/AddPaiementFactureResponse")]
        int AddPaiementFacture(Paiement_Facture pf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListPaiementFacture", ReplyAction="http://tempuri.org/IHotel/getListPaiementFactureResponse")]
        Paiement_Facture[] getListPaiementFacture();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddRefCaracteristiqueHotels", ReplyAction="http://tempuri.org/IHotel/AddRefCaracteristiqueHotelsResponse")]
        int AddRefCaracteristiqueHotels(Ref_Caracteristique_Hotels rch);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListRefCaracteristiqueHotels", ReplyAction="http://tempuri.org/IHotel/getListRefCaracteristiqueHotelsResponse")]
        Ref_Caracteristique_Hotels[] getListRefCaracteristiqueHotels();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddRefClassementEtoiles", ReplyAction="http://tempuri.org/IHotel/AddRefClassementEtoilesResponse")]
        int AddRefClassementEtoiles(Ref_Classement_Etoiles rce);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListRefClassementEtoiles", ReplyAction="http://tempuri.org/IHotel/getListRefClassementEtoilesResponse")]
        Ref_Classement_Etoiles[] getListRefClassementEtoiles();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddRefPays", ReplyAction="http://tempuri.org/IHotel/AddRefPaysResponse")]
        int AddRefPays(Ref_Pays rp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListPays", ReplyAction="http://tempuri.org/IHotel/getListPaysResponse")]
        Ref_Pays[] getListPays();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddRefPieces", ReplyAction="http://tempuri.org/IHotel/AddRefPiecesResponse")]
        int AddRefPieces(Ref_Pieces rp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddRefStatutChambres", ReplyAction="http://tempuri.org/IHotel/AddRefStatutChambresResponse")]
        int AddRefStatutChambres(Ref_Statut_Chambres rsc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListRefStatutChambres", ReplyAction="http://tempuri.org/IHotel/getListRefStatutChambresResponse")]
        Ref_Statut_Chambres[] getListRefStatutChambres();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddRefTypeChambres", ReplyAction="http://tempuri.org/IHotel/AddRefTypeChambresResponse")]
        int AddRefTypeChambres(Ref_Type_Chambres rtc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListRefTypeChambres", ReplyAction="http://tempuri.org/IHotel/getListRefTypeChambresResponse")]
        Ref_Type_Chambres[] getListRefTypeChambres();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddRefTypePieces", ReplyAction="http://tempuri.org/IHotel/AddRefTypePiecesResponse")]
        int AddRefTypePieces(Ref_Type_Pieces rtp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddRemise", ReplyAction="http://tempuri.org/IHotel/AddRemiseResponse")]
        int AddRemise(Remise r);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddReservations", ReplyAction="http://tempuri.org/IHotel/AddReservationsResponse")]
        int AddReservations(Reservations r);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddReservationsChambres", ReplyAction="http://tempuri.org/IHotel/AddReservationsChambresResponse")]
        int AddReservationsChambres(Reservations_Chambres rc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddSourceReservation", ReplyAction="http://tempuri.org/IHotel/AddSourceReservationResponse")]
        int AddSourceReservation(Source_Reservation sr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddTarifSaisons", ReplyAction="http://tempuri.org/IHotel/AddTarifSaisonsResponse")]
        int AddTarifSaisons(Tarif_Saisons ts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/getListTarifSaison", ReplyAction="http://tempuri.org/IHotel/getListTarifSaisonResponse")]
        Tarif_Saisons[] getListTarifSaison();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHotel/AddTypeItemFacture", ReplyAction="http://tempuri.org/IHotel/AddTypeItemFactureResponse")]
        int AddTypeItemFacture(Type_Item_Facture tif);
    }
}
