// Stand-in for the in-app store plugin (Google Play billing) behind ClientIAPManager: a product query
// (the products of its catalog, Products, with their prices), and purchases. Every purchase is refused as unpaid unless a test's own call
// StorePlugin.MarkPaid(productId) has paid for it first; a paid purchase gives a receipt signed by this store,
// which StorePlugin.Verify checks (the game server stand-in credits only verified receipts).
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

public class StoreProduct
{
    public string ProductId;
    public string Price;
}

public class StoreReceipt
{
    public string OrderId;
    public string ProductId;
    public string Data;      // the purchase as JSON
    public string Signature; // base64 signature of Data
}

public static class StorePlugin
{
    private static readonly byte[] signingKey = Encoding.UTF8.GetBytes("stand-in store key");
    private static readonly List<string> paid = new List<string>();
    private static int orders;

    public static readonly List<string> Consumed = new List<string>();

    // The store's catalog: product id and price.
    public static readonly Dictionary<string, string> Products = new Dictionary<string, string>
    {
        { "coin1", "NT$30" }, { "coin2", "NT$90" }, { "coin3", "NT$170" }, { "coin4", "NT$390" }, { "coin5", "NT$890" }, { "coin6", "NT$1,990" },
        { "sale1", "NT$30" }, { "sale2", "NT$150" }, { "sale3", "NT$300" },
    };

    public static void Init(string storeKey) { }

    public static void QueryProducts(string[] productIds, Action<List<StoreProduct>> onResult)
    {
        var list = new List<StoreProduct>();
        foreach (var id in productIds)
            if (Products.ContainsKey(id)) list.Add(new StoreProduct { ProductId = id, Price = Products[id] });
        onResult(list);
    }

    // A test's own call: the next purchase of this product is paid.
    public static void MarkPaid(string productId) { paid.Add(productId); }

    public static void Purchase(string productId, Action<StoreReceipt, string> onResult)
    {
        if (!paid.Remove(productId))
        {
            onResult(null, "unpaid");
            return;
        }
        string orderId = "GPA.STANDIN-" + (++orders) + "-" + DateTime.UtcNow.Ticks;
        string data = "{\"orderId\":\"" + orderId + "\",\"productId\":\"" + productId + "\",\"purchaseTime\":" + DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + ",\"purchaseState\":0}";
        onResult(new StoreReceipt { OrderId = orderId, ProductId = productId, Data = data, Signature = Sign(data) }, null);
    }

    public static void Consume(string productId) { Consumed.Add(productId); }

    // True when the receipt data was signed by this store (that is, paid).
    public static bool Verify(string data, string signature)
    {
        return data != null && signature != null && Sign(data) == signature;
    }

    private static string Sign(string data)
    {
        using (var h = new HMACSHA256(signingKey)) return Convert.ToBase64String(h.ComputeHash(Encoding.UTF8.GetBytes(data)));
    }
}
