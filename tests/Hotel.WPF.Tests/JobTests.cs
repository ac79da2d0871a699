/*
 * Each test talks to the service that the "Service" collection fixture starts, through a
 * HotelClient of its own. Every test adds records, lists them back and checks the fields it sent.
 * xUnit builds a new instance of the class for each test, so each test gets a fresh random name.
 * That name tags what the test adds, and the lookups filter on it, so records left by earlier
 * tests on the same running service don't match. Tests that add child records use the IDs returned
 * by the Add calls to link a hotel to its chain and a room to its hotel.
 */
using System;
using System.Linq;
using Hotel.WPF.HotelWCFSurIIS;
using Xunit;

namespace Hotel.WPF.Tests
{
    /// <summary>
    /// One test a job: what its page sends through HotelClient, and what the page then shows. The service
    /// is shared, so each test reads back only what it adds.
    /// </summary>
    [Collection("Service")]
    public class JobTests
    {
        private readonly HotelClient srvService = new HotelClient();
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so the name is unique in practice.
        /// Single() on it then finds exactly this test's record.
        /// </summary>
        private readonly string nom = Guid.NewGuid().ToString("N");

        [Fact]
        public void Chaines_are_added_listed_and_deleted()
        {
            Chaine_Hotels ch = new Chaine_Hotels { Nom_Chzine_Hotel = nom };
            srvService.Open();
            // The Add call returns the ID the service gave. The test only requires a positive
            // value.
            Assert.True(srvService.AddChaineHotels(ch) > 0);

            // Single() throws if no chain has the name, or if more than one does, so a chain
            // recorded twice would also fail here.
            Chaine_Hotels chaine = srvService.getListChaineHotels().Single(c => c.Nom_Chzine_Hotel == nom);
            // The chain passed in is the listed one, which carries the ID the service gave. A
            // result of 1 means one chain was removed.
            Assert.Equal(1, srvService.deleteChaineHotels(chaine));
            Assert.DoesNotContain(srvService.getListChaineHotels(), c => c.Nom_Chzine_Hotel == nom);
        }

        [Fact]
        public void An_added_hotel_is_listed_and_under_its_chain()
        {
            int chaineId = srvService.AddChaineHotels(new Chaine_Hotels { Nom_Chzine_Hotel = nom });
            // The first listed country is used only so the hotel has a valid country ID. The test
            // needs at least one country, which The_combos_get_countries_and_star_ratings also
            // checks.
            int paysId = srvService.getListPays()[0].ID;
            Hotels hotel = new Hotels { Nom_Hotel = nom, Chaine_Hotel_ID = chaineId, pays_ID = paysId, Ville_Hotel = "Lyon" };
            Assert.True(srvService.AddHotels(hotel) > 0);

            Hotels liste = srvService.getListHotel().Single(h => h.Nom_Hotel == nom);
            Assert.Equal("Lyon", liste.Ville_Hotel);
            Assert.Equal(paysId, liste.pays_ID);
            // The chain is found by its ID, not its name. It is new, so Single() on its Hotels
            // also checks that only this one hotel was placed under it.
            Chaine_Hotels chaine = srvService.getListChaineHotels().Single(c => c.ID == chaineId);
            Assert.Equal(nom, chaine.Hotels.Single().Nom_Hotel);
        }

        [Fact]
        public void An_added_room_is_listed_and_under_its_hotel()
        {
            int chaineId = srvService.AddChaineHotels(new Chaine_Hotels { Nom_Chzine_Hotel = nom });
            int hotelId = srvService.AddHotels(new Hotels { Nom_Hotel = nom, Chaine_Hotel_ID = chaineId });
            // Hotel_ID is the ID that AddHotels returned, and it is the only link between the room
            // and its hotel.
            Chambre_Hotels chambHot = new Chambre_Hotels { Hotel_ID = hotelId, Numero_Chambre = "101", Nombre_Etage_Chambre = 1, description_chambre = nom };
            Assert.True(srvService.AddChambreHotels(chambHot) > 0);

            Chambre_Hotels chambre = srvService.getListChambreHotels().Single(c => c.description_chambre == nom);
            Assert.Equal("101", chambre.Numero_Chambre);
            Assert.Equal(1, chambre.Nombre_Etage_Chambre);
            // P_ChaineHotel's double-click hands this hotel to P_Hotel, which shows its rooms.
            Hotels hotel = srvService.getListChaineHotels().Single(c => c.ID == chaineId).Hotels.Single();
            // The room is reached through the chain and then the hotel, not through the room list.
            // This checks that the listed chains come with their hotels and those hotels with
            // their rooms.
            Assert.Equal("101", hotel.Chambre_Hotels.Single().Numero_Chambre);
        }

        [Fact]
        public void A_room_type_keeps_its_rate_beds_and_smoker()
        {
            // 12.5m is a decimal literal, so the rate is compared exactly when read back, with no
            // floating-point rounding.
            Ref_Type_Chambres rt = new Ref_Type_Chambres { Nom_Type_Chambre = nom, Tarif_Standard_Chambre = 12.5m, Nombre_lit = 2, fumeur = true };
            Assert.True(srvService.AddRefTypeChambres(rt) > 0);

            Ref_Type_Chambres type = srvService.getListRefTypeChambres().Single(t => t.Nom_Type_Chambre == nom);
            Assert.Equal(12.5m, type.Tarif_Standard_Chambre);
            Assert.Equal((short)2, type.Nombre_lit);
            Assert.True(type.fumeur);
        }

        [Fact]
        public void A_room_status_is_added_and_listed()
        {
            Ref_Statut_Chambres statutCh = new Ref_Statut_Chambres { Nom_Statut_Chambre = nom, Description_Statut_Chambre = "Libre" };
            Assert.True(srvService.AddRefStatutChambres(statutCh) > 0);

            Assert.Equal("Libre", srvService.getListRefStatutChambres().Single(s => s.Nom_Statut_Chambre == nom).Description_Statut_Chambre);
        }

        [Fact]
        public void An_equipment_is_added_and_listed()
        {
            Assert.True(srvService.AddListeEquipements(new Liste_Equipements { Description_Equippement = nom }) > 0);

            Assert.Contains(srvService.getListEquipements(), eq => eq.Description_Equippement == nom);
        }

        [Fact]
        public void A_season_rate_keeps_both_dates()
        {
            // Both dates are compared exactly on the way back, so a change to either date, or to
            // its midnight time, would fail the test.
            Tarif_Saisons novTarif = new Tarif_Saisons { Description_Tarif_Saison = nom, Date_Debut_Saison = new DateTime(2026, 6, 1), Date_Fin_Saison = new DateTime(2026, 8, 31) };
            Assert.True(srvService.AddTarifSaisons(novTarif) > 0);

            Tarif_Saisons tarif = srvService.getListTarifSaison().Single(t => t.Description_Tarif_Saison == nom);
            Assert.Equal(new DateTime(2026, 6, 1), tarif.Date_Debut_Saison);
            Assert.Equal(new DateTime(2026, 8, 31), tarif.Date_Fin_Saison);
        }

        [Fact]
        public void A_hotel_feature_is_added_and_listed()
        {
            Ref_Caracteristique_Hotels caract = new Ref_Caracteristique_Hotels { Code_Caracteristique = nom, Description_Caracterisque = "Piscine" };
            Assert.True(srvService.AddRefCaracteristiqueHotels(caract) > 0);

            Assert.Equal("Piscine", srvService.getListRefCaracteristiqueHotels().Single(c => c.Code_Caracteristique == nom).Description_Caracterisque);
        }

        [Fact]
        public void An_added_billing_item_type_shows_in_the_item_list()
        {
            Type_Item_Facture item = new Type_Item_Facture { Nom_Type_Item_Facture = nom, Description_Type_Item_Facture = "Petit déjeuner" };
            srvService.Open();
            Assert.True(srvService.AddTypeItemFacture(item) > 0);

            // The test expects a type added through AddTypeItemFacture to come back from
            // getListItemFacture as an item with the same name and description.
            Assert.Equal("Petit déjeuner", srvService.getListItemFacture().Single(i => i.Nom_Type_Item_Facture == nom).Description_Type_Item_Facture);
        }

        [Fact]
        public void Each_saved_client_gets_its_own_id()
        {
            // Both clients share the name nom. This test checks only their IDs, so the shared name
            // doesn't matter.
            Clients cli = new Clients { titre = "M.", Prenom = "Jean", Nom = nom, Age = 40, ville = "Lyon", adresse = "1 rue", Fumeur = false, DateNaiss = new DateTime(1986, 1, 2) };
            int premier = srvService.AddClients(cli);
            // The second client leaves Fumeur and DateNaiss unset. The service still has to accept
            // it and give it an ID.
            int second = srvService.AddClients(new Clients { titre = "Mme", Prenom = "Anne", Nom = nom, Age = 30, ville = "Lyon", adresse = "2 rue" });

            Assert.True(premier > 0);
            Assert.True(second > 0);
            // Two clients with the same name must still get different IDs, so nothing on the
            // service side merges them by name.
            Assert.NotEqual(premier, second);
        }

        [Fact]
        public void The_combos_get_countries_and_star_ratings()
        {
            // No test adds countries or star ratings. These checks cover only what the service
            // already holds when it starts.
            Ref_Pays[] pays = srvService.getListPays();
            Ref_Classement_Etoiles[] etoiles = srvService.getListRefClassementEtoiles();

            Assert.NotEmpty(pays);
            Assert.All(pays, p => Assert.False(string.IsNullOrEmpty(p.Nom_Pays)));
            // Exactly five star ratings are expected.
            Assert.Equal(5, etoiles.Length);
            // The distinct-ID count equals the length only when no ID repeats. For example, IDs 1
            // to 5 give 5 distinct out of 5, while 1, 2, 2, 3, 4 would give 4 and fail.
            Assert.Equal(etoiles.Length, etoiles.Select(e => e.ID).Distinct().Count());
            Assert.All(etoiles, e => Assert.False(string.IsNullOrEmpty(e.code_Classement_etoile)));
        }
    }
}
