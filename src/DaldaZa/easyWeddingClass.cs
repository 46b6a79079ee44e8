/*
 * Maps positions in a wedding category list and a location list to fixed identifier strings, and
 * builds the display lists those positions refer to. Two private methods split hard-coded
 * semicolon-separated "number,name" text into entries. GetCategories and GetState split each entry
 * on its comma and keep the trimmed name, in source order. GetSelectedCategory and GetSelectedCity
 * turn a selected index back into an identifier, so their case order has to line up with the entry
 * order of those lists.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using HtmlAgilityPack;


namespace DaldaZa
{
	public class easyWeddingClass
	{


		/// <summary>
		/// Returns the identifier for a position in the list from GetCategories; for example index
		/// 4, the fifth name "Cakes", gives "WeddingCakes". Negative or out-of-range indices reach
		/// default and give the same value as index 0.
		/// </summary>
		public string GetSelectedCategory(int selectedItemIndex)
		{
			switch (selectedItemIndex)
			{
				case 0:
					return "WeddingAccessories";
				case 1:
					return "WeddingAccommodation";
				case 2:
					return "Bomboniere";
				case 3:
					return "Bridesmaids";

				case 4:
					return "WeddingCakes";

				case 5:
					return "WeddingCars";

				case 6:
					return "WeddingCaterers";

				case 7:
					return "WeddingDecorations";

				case 8:
					return "DestinationWeddings";

				case 9:
					return "DressDesigners";

				case 10:
					return "WeddingDress";

				case 11:
					return "WeddingFlowers";

				case 12:
					return "FormalWear";

				case 13:
					return "WeddingHair";

				case 14:
					return "HensParty";

				case 15:
					return "WeddingHire";

				case 16:
					return "Honeymoon";

				case 17:
					return "WeddingInvitations";

				case 18:
					return "WeddingJewellery";

				case 19:
					return "MarriageCelebrant";

				case 20:
					return "WeddingMusic";

				case 21:
					return "WeddingPhotography";

				case 22:
					return "WeddingPlanner";

				case 23:
					return "WeddingRegistry";

				case 24:
					return "WeddingServices";

				case 25:
					return "WeddingShoes";

				case 26:
					return "WeddingVenues";

				case 27:
					return "WeddingVideo";

				default:
					return "WeddingAccessories";

			}
		}


		/// <summary>
		/// Same kind of mapping for the list from GetState: index 11, the entry "Victoria", gives
		/// "Melbourne", so each state entry maps to a single city identifier. Indices outside 0 to
		/// 17 give "Sydney".
		/// </summary>
		public string GetSelectedCity(int selectedItemIndex)
		{

			switch (selectedItemIndex)
			{
				case 0:
					return "Sydney";

				case 1:
					return "Lismore";

				case 2:
					return "CoffsHarbour";

				case 3:
					return "PortMacquarie";

				case 4:
					return "HunterNewcastle";

				case 5:
					return "Gosford";

				case 6:
					return "AlburyWodonga";	
				case 7:
					return "Wollongong";
				case 8:
					return "BlueMountains";
				case 9:
					return "CountryNSW";

				case 10:
					return "Wagga";

				case 11:
					return "Melbourne";

				case 12:
					return "Brisbane";

				case 13:
					return "Perth";

				case 14:
					return "Adelaide";

				case 15:
					return "Hobart";

				case 16:
					return "Darwin";

				case 17:
					return "Canberra";

				default:
					return "Sydney";
			}

		}


		/// <summary>
		/// Names are added in source order with nothing filtered out but malformed pieces, so list
		/// positions line up with the cases of GetSelectedCategory.
		/// </summary>
		public System.Collections.ArrayList GetCategories()
		{
			System.Collections.ArrayList theValues = new System.Collections.ArrayList();

			string[] theCategories = this.theCategories();

			for (int i = 0; i < theCategories.Length; i++)
			{
				string theCategory = theCategories[i];

				string[] theSplit = theCategory.Split(new char[] { ',' });

				// A piece that does not split into exactly two parts is skipped, and the leading
				// number is discarded; "21,Formal Wear" adds "Formal Wear".
				if(theSplit.Length==2)
					theValues.Add(theSplit[1].Trim());

			}


			return theValues;
		}


		/// <summary>
		/// Builds the location list the same way as GetCategories, keeping each name after the
		/// comma.
		/// </summary>
		public System.Collections.ArrayList GetState()
		{
			System.Collections.ArrayList theValues = new System.Collections.ArrayList();

			string[] theCities = this.theCities();

		

			for (int i = 0; i < theCities.Length; i++)
			{
				string theCity = theCities[i];

				string[] theSplit = theCity.Split(new char[] { ',' });

				if (theSplit.Length == 2)
					theValues.Add(theSplit[1].Trim());

			}


			return theValues;
		}


		private string[] theCities()
		{
			// Each entry is number,name; the numbers are not read anywhere in this class, and the
			// entry order matches the cases of GetSelectedCity.
			string theCities = "2,Sydney;3,Far North Coast / Byron Bay / Lismore;4,Mid North Coast / Coffs Harbour / Grafton;5,Lower North Coast / Taree / Port Macquarie;6,Newcastle / Hunter Valley / Port Stephens;7,Central Coast / Gosford;8,Wodonga / Murray;9,Wollongong / South Coast;34,Penrith / Blue Mountains;35,Regional;36,Wagga Wagga;1001,Victoria;1003,Queensland;1006,Western Australia;1002,South Australia;1008,Tasmania;1005,Northern Territory;1007,Australian Capital Territory";

			string[] theCitiesList = theCities.Split(new char[] { ';' });

			return theCitiesList;
		}



		private string[] theCategories()
		{			
			// Order must match the cases in GetSelectedCategory: 28 entries for indices 0 to 27.
			// The "&amp;" text stays literal in the display name, and the trailing spaces are
			// removed by Trim in GetCategories.
			string	theCategories = "10,Accessories;13,Accommodation;28,Bomboniere;45,Bridesmaids;4,Cakes;22,Cars;5,Caterers;7,Decorations;36,Destination Weddings;49,Dress Designers;3,Dress Retailers;9,Flowers;21,Formal Wear;15,Hair &amp; Beauty ;29,Hens &amp; Bucks Parties ;18,Hire ;34,Honeymoon;12,Invitations;33,Jewellery;6,Marriage Celebrant;17,Music;19,Photography;27,Planner;35,Registry;32,Services;41,Shoes;20,Venues;23,Video";

			string[] theCategoriesList = theCategories.Split(new char[] { ';' });

			return theCategoriesList;
		}



		/// <summary>
		/// The class holds no fields, so the constructor has nothing to set up.
		/// </summary>
		public easyWeddingClass()
		{

		}

		
	}


}
