// Stand-in for the app store's billing service, used only by Purchaser. It knows the products
// it is initialized with and a price for each; every purchase and restore answers unpaid unless
// a test's own call to PayForTest has set it to pay. Answers come on a later frame.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Billing {
	public static class Store {
		static readonly Dictionary<string, string> priceList = new Dictionary<string, string> {
			["noads"] = "$2.99", ["coins3k"] = "$0.99", ["coins10k"] = "$1.99", ["coins15k"] = "$2.99",
			["coins35k"] = "$4.99", ["coins50k"] = "$6.99", ["coins85k"] = "$9.99", ["coins100k"] = "$11.99",
			["coins150k"] = "$14.99", ["coins250k"] = "$19.99", ["coins100kspecial"] = "$4.99",
			["starterpack"] = "$1.99", ["premium"] = "$4.99", ["premium_noads"] = "$6.99"
		};
		static readonly string[] nonConsumables = { "noads", "starterpack", "premium", "premium_noads" };
		static bool pays;
		static readonly HashSet<string> owned = new HashSet<string>();
		public static readonly List<string> requests = new List<string>();

		/// <summary>For tests only: makes the store take payment from now on.</summary>
		public static void PayForTest(bool pay) => pays = pay;
		public static void Reset() { pays = false; owned.Clear(); requests.Clear(); }

		public static void Initialize(IEnumerable<string> products, Action<Dictionary<string, string>> onInitialized) {
			var prices = products.Where(priceList.ContainsKey).ToDictionary(p => p, p => priceList[p]);
			Engine.OnLaterFrame(() => onInitialized(prices));
		}
		public static void Purchase(string product, Action<string, bool> onResult) {
			requests.Add("buy " + product);
			bool paid = pays;
			if (paid && nonConsumables.Contains(product)) owned.Add(product);
			Engine.OnLaterFrame(() => onResult(product, paid));
		}
		public static void Restore(Action<IEnumerable<string>> onRestored) {
			requests.Add("restore");
			string[] restored = pays ? owned.ToArray() : new string[0];
			Engine.OnLaterFrame(() => onRestored(restored));
		}
	}
}
