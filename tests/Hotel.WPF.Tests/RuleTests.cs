/*
 * These tests check the service results that the pages rely on. One is the value
 * deleteChaineHotels returns for a chain that was already removed. The other is that a listed
 * chain holds only its own hotels, and a hotel only its own rooms. Names here are not unique
 * across tests, so every lookup goes by the IDs the Add calls return.
 */
using System;
using System.Linq;
using Hotel.WPF.HotelWCFSurIIS;
using Xunit;

namespace Hotel.WPF.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: what a page confirms, and under which parent a hotel or room shows.
    /// </summary>
    [Collection("Service")]
    public class RuleTests
    {
        private readonly HotelClient srvService = new HotelClient();

        [Fact]
        public void Deleting_a_chain_the_service_does_not_hold_returns_zero()
        {
            int id = srvService.AddChaineHotels(new Chaine_Hotels { Nom_Chzine_Hotel = Guid.NewGuid().ToString("N") });
            // This chain carries only the ID. The test therefore expects the delete to match on ID
            // alone, without the name.
            Chaine_Hotels chaine = new Chaine_Hotels { ID = id };
            Assert.Equal(1, srvService.deleteChaineHotels(chaine));

            // P_ChaineHotel confirms only a 1.
            Assert.Equal(0, srvService.deleteChaineHotels(chaine));
        }

        [Fact]
        public void Hotels_and_rooms_show_under_their_own_parent_only()
        {
            // "A" and "B" can repeat across tests on the shared service, so the checks below look
            // up the chains by ID.
            int chaineA = srvService.AddChaineHotels(new Chaine_Hotels { Nom_Chzine_Hotel = "A" });
            int chaineB = srvService.AddChaineHotels(new Chaine_Hotels { Nom_Chzine_Hotel = "B" });
            int hotelA = srvService.AddHotels(new Hotels { Nom_Hotel = "A", Chaine_Hotel_ID = chaineA });
            int hotelB = srvService.AddHotels(new Hotels { Nom_Hotel = "B", Chaine_Hotel_ID = chaineB });
            srvService.AddChambreHotels(new Chambre_Hotels { Hotel_ID = hotelA, Numero_Chambre = "A1" });
            srvService.AddChambreHotels(new Chambre_Hotels { Hotel_ID = hotelB, Numero_Chambre = "B1" });

            // One list call is enough, because each chain comes back with its Hotels, and each
            // hotel with its Chambre_Hotels.
            Chaine_Hotels[] chaines = srvService.getListChaineHotels();
            Hotels dansA = chaines.Single(c => c.ID == chaineA).Hotels.Single();
            Hotels dansB = chaines.Single(c => c.ID == chaineB).Hotels.Single();
            // Each chain must hold only its own hotel, with only that hotel's room. A hotel or
            // room placed under the wrong parent would break a Single() call or one of these Equal
            // checks.
            Assert.Equal(hotelA, dansA.ID);
            Assert.Equal("A1", dansA.Chambre_Hotels.Single().Numero_Chambre);
            Assert.Equal(hotelB, dansB.ID);
            Assert.Equal("B1", dansB.Chambre_Hotels.Single().Numero_Chambre);
        }
    }
}
