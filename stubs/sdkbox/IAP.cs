// Stand-in for the sdkbox IAP plug-in (in-app billing through the app stores). It answers unpaid:
// it initialises, lists its products, and every purchase fails. Nothing here sells anything.
using System.Linq;
using UnityEngine;

namespace sdkbox
{
    public class Product
    {
        public string name;
    }

    public class IAP : MonoBehaviour
    {
        /// <summary>The products that the store lists.</summary>
        public string[] productNames = { "coin_package" };
        /// <summary>The store's answer to a purchase: unpaid. Only the tests set it.</summary>
        public static bool Paid = false;

        void Start()
        {
            SendMessage("onInitialized", true);
            SendMessage("onProductRequestSuccess", productNames.Select(n => new Product { name = n }).ToArray());
        }

        public void purchase(string product)
        {
            var p = new Product { name = product };
            if (Paid && productNames.Contains(product)) SendMessage("onSuccess", p);
            else SendMessage("onFailure", p);
        }
    }
}
