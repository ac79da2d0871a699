// Stand-in for the WCF service on IIS (HotelWCFSurIIS): the 22 operations that the program's HotelClient
// calls, under the names and SOAP actions of src/HotelWCFSurIIS/IHotel.cs, on the program's own data
// contracts. One instance keeps everything in memory while it runs; the countries and star ratings come
// from Donnees.txt beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Hotel.WPF.HotelWCFSurIIS;

namespace HotelService
{
    [ServiceContract(Name = "IHotel", Namespace = "http://tempuri.org/")]
    public interface IHotel
    {
        [OperationContract]
        int AddChaineHotels(Chaine_Hotels ch);

        [OperationContract]
        int deleteChaineHotels(Chaine_Hotels ch);

        [OperationContract]
        Chaine_Hotels[] getListChaineHotels();

        [OperationContract]
        int AddChambreHotels(Chambre_Hotels ch);

        [OperationContract]
        Chambre_Hotels[] getListChambreHotels();

        [OperationContract]
        int AddClients(Clients cl);

        [OperationContract]
        int AddHotels(Hotels h);

        [OperationContract]
        Hotels[] getListHotel();

        [OperationContract]
        Item_Facture[] getListItemFacture();

        [OperationContract]
        int AddListeEquipements(Liste_Equipements le);

        [OperationContract]
        Liste_Equipements[] getListEquipements();

        [OperationContract]
        int AddRefCaracteristiqueHotels(Ref_Caracteristique_Hotels rch);

        [OperationContract]
        Ref_Caracteristique_Hotels[] getListRefCaracteristiqueHotels();

        [OperationContract]
        Ref_Classement_Etoiles[] getListRefClassementEtoiles();

        [OperationContract]
        Ref_Pays[] getListPays();

        [OperationContract]
        int AddRefStatutChambres(Ref_Statut_Chambres rsc);

        [OperationContract]
        Ref_Statut_Chambres[] getListRefStatutChambres();

        [OperationContract]
        int AddRefTypeChambres(Ref_Type_Chambres rtc);

        [OperationContract]
        Ref_Type_Chambres[] getListRefTypeChambres();

        [OperationContract]
        int AddTarifSaisons(Tarif_Saisons ts);

        [OperationContract]
        Tarif_Saisons[] getListTarifSaison();

        [OperationContract]
        int AddTypeItemFacture(Type_Item_Facture tif);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ServiceHotel : IHotel
    {
        private readonly List<Chaine_Hotels> chaines = new List<Chaine_Hotels>();
        private readonly List<Hotels> hotels = new List<Hotels>();
        private readonly List<Chambre_Hotels> chambres = new List<Chambre_Hotels>();
        private readonly List<Clients> clients = new List<Clients>();
        private readonly List<Liste_Equipements> equipements = new List<Liste_Equipements>();
        private readonly List<Ref_Caracteristique_Hotels> caracteristiques = new List<Ref_Caracteristique_Hotels>();
        private readonly List<Ref_Statut_Chambres> statuts = new List<Ref_Statut_Chambres>();
        private readonly List<Ref_Type_Chambres> typesChambre = new List<Ref_Type_Chambres>();
        private readonly List<Tarif_Saisons> tarifs = new List<Tarif_Saisons>();
        private readonly List<Type_Item_Facture> typesItem = new List<Type_Item_Facture>();
        private readonly List<Ref_Pays> pays = new List<Ref_Pays>();
        private readonly List<Ref_Classement_Etoiles> classements = new List<Ref_Classement_Etoiles>();
        private int idChaine, idHotel, idChambre, idClient, idEquipement, idCaracteristique, idStatut, idTypeChambre, idTarif, idTypeItem;

        /// <summary>
        /// Reads the reference data, one "kind;name" line each, from Donnees.txt beside the program.
        /// </summary>
        public ServiceHotel()
        {
            foreach (string ligne in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Donnees.txt")))
            {
                string[] champs = ligne.Split(';');
                if (champs[0] == "Pays")
                    pays.Add(new Ref_Pays { ID = pays.Count + 1, Nom_Pays = champs[1] });
                else if (champs[0] == "ClassementEtoiles")
                    classements.Add(new Ref_Classement_Etoiles { ID = classements.Count + 1, code_Classement_etoile = champs[1] });
            }
        }

        public int AddChaineHotels(Chaine_Hotels ch) { ch.ID = ++idChaine; chaines.Add(ch); return ch.ID; }

        /// <summary>
        /// Removes the chain with the ID sent, and returns how many were removed: 1, or 0 when none has it.
        /// </summary>
        public int deleteChaineHotels(Chaine_Hotels ch) { return chaines.RemoveAll(c => c.ID == ch.ID); }

        public Chaine_Hotels[] getListChaineHotels() { Relier(); return chaines.ToArray(); }

        public int AddChambreHotels(Chambre_Hotels ch) { ch.ID = ++idChambre; chambres.Add(ch); return ch.ID; }

        public Chambre_Hotels[] getListChambreHotels() { return chambres.ToArray(); }

        public int AddClients(Clients cl) { cl.ID = ++idClient; clients.Add(cl); return cl.ID; }

        public int AddHotels(Hotels h) { h.ID = ++idHotel; hotels.Add(h); return h.ID; }

        public Hotels[] getListHotel() { Relier(); return hotels.ToArray(); }

        /// <summary>
        /// One billing item for each billing item type stored, with its name and description.
        /// </summary>
        public Item_Facture[] getListItemFacture()
        {
            return typesItem.Select(t => new Item_Facture { Nom_Type_Item_Facture = t.Nom_Type_Item_Facture, Description_Type_Item_Facture = t.Description_Type_Item_Facture }).ToArray();
        }

        public int AddListeEquipements(Liste_Equipements le) { le.ID = ++idEquipement; equipements.Add(le); return le.ID; }

        public Liste_Equipements[] getListEquipements() { return equipements.ToArray(); }

        public int AddRefCaracteristiqueHotels(Ref_Caracteristique_Hotels rch) { rch.ID = ++idCaracteristique; caracteristiques.Add(rch); return rch.ID; }

        public Ref_Caracteristique_Hotels[] getListRefCaracteristiqueHotels() { return caracteristiques.ToArray(); }

        public Ref_Classement_Etoiles[] getListRefClassementEtoiles() { return classements.ToArray(); }

        public Ref_Pays[] getListPays() { return pays.ToArray(); }

        public int AddRefStatutChambres(Ref_Statut_Chambres rsc) { rsc.ID = ++idStatut; statuts.Add(rsc); return rsc.ID; }

        public Ref_Statut_Chambres[] getListRefStatutChambres() { return statuts.ToArray(); }

        public int AddRefTypeChambres(Ref_Type_Chambres rtc) { rtc.ID = ++idTypeChambre; typesChambre.Add(rtc); return rtc.ID; }

        public Ref_Type_Chambres[] getListRefTypeChambres() { return typesChambre.ToArray(); }

        public int AddTarifSaisons(Tarif_Saisons ts) { ts.ID = ++idTarif; tarifs.Add(ts); return ts.ID; }

        public Tarif_Saisons[] getListTarifSaison() { return tarifs.ToArray(); }

        public int AddTypeItemFacture(Type_Item_Facture tif) { tif.ID = ++idTypeItem; typesItem.Add(tif); return tif.ID; }

        /// <summary>
        /// Gives each chain its hotels (by Chaine_Hotel_ID) and each hotel its rooms (by Hotel_ID).
        /// </summary>
        private void Relier()
        {
            foreach (Hotels h in hotels)
                h.Chambre_Hotels = chambres.Where(c => c.Hotel_ID == h.ID).ToArray();
            foreach (Chaine_Hotels c in chaines)
                c.Hotels = hotels.Where(h => h.Chaine_Hotel_ID == c.ID).ToArray();
        }
    }
}
