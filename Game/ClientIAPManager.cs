/*
 * Handles in-app purchases through StorePlugin. Product queries fill the store price into items
 * cached by product ID. A successful purchase becomes a receipt record that is added to a list,
 * saved to PlayerPrefs and sent to the server. Only the server's confirmation through
 * UpdatePurchasedItem consumes the product and drops the record. Until then, Update resends every
 * pending receipt each RESEND_SEC while connected, and LoadPurchasedItem restores the list from
 * PlayerPrefs, replacing whatever is in memory.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LorleTor;
using protocolMap;
using protocolCoreMap;

public abstract class IAPItemBase
{
	// 伺服器確認後回傳的項目
	public enum ReturnType { MoneyPoint, MoneySale }

	public string Id;
	public string Price = string.Empty;		// 商店的售價

	public abstract void UpdateData(PRT_REQ_IAP_ARG.IAPItem item);
}

namespace IAP
{
	public class IAPItem : IAPItemBase
	{
		public long Amount;
		public int Free;	// 加贈 %
		public int Vp;
		public bool Sale;

		public override void UpdateData(PRT_REQ_IAP_ARG.IAPItem item)
		{
			Id = item.Id;
			Amount = item.Amount;
			Free = item.Free;
			Vp = item.Vp;
			Sale = item.Sale;
		}

		public long GetTotal(float vipTopUpBonus)
		{
			// Free is a whole percent applied with integer division, and the VIP bonus is a
			// fraction. For example, 1000 with Free 10 and bonus 0.05 gives 1000 + 100 + 50 =
			// 1150.
			return Amount + Amount * Free / 100 + (long)(Amount * vipTopUpBonus);
		}

		public string GetPrice()
		{
			return Price;
		}
	}
}

// 內購: 商店商品資料, 購買, 收據送伺服器驗證; 未確認的收據保存並重送
public class ClientIAPManager
{
	const string PREFS_PURCHASED = "IAP_PURCHASED";
	const float RESEND_SEC = 60.0f;

	public class CPurchasedItem
	{
		public string OrderId;
		public string ProductId;
		public string Data;
		public string Signature;
	}

	private Dictionary<string, IAPItemBase> _items = new Dictionary<string, IAPItemBase>();
	private List<CPurchasedItem> _purchasedItems = new List<CPurchasedItem>();
	private GameTimerSimple _resendTimer = new GameTimerSimple();

	public ClientIAPManager()
	{
		_resendTimer.Init(RESEND_SEC, true);
	}

	public void Init(string storeKey)
	{
		StorePlugin.Init(storeKey);
	}

	public IAPItemBase GetItem(string id)
	{
		IAPItemBase item;
		// An unknown ID gets a new IAP.IAPItem, so every later call returns that same object,
		// which keeps its Price.
		if (!_items.TryGetValue(id, out item))
		{
			item = new IAP.IAPItem() { Id = id };
			_items.Add(id, item);
		}
		return item;
	}

	public void RequestProductData(string[] ids, Action<List<IAPItemBase>> onProductList)
	{
		StorePlugin.QueryProducts(ids, (products) =>
		{
			// A null product list is passed on as null rather than as an empty list.
			if (products == null)
			{
				onProductList(null);
				return;
			}

			List<IAPItemBase> list = new List<IAPItemBase>();
			foreach (StoreProduct product in products)
			{
				IAPItemBase item = GetItem(product.ProductId);
				item.Price = product.Price;
				list.Add(item);
			}
			onProductList(list);
		});
	}

	public void PurchaseConsumableProduct(string id, Action<bool, string> onFinish)
	{
		StorePlugin.Purchase(id, (receipt, error) =>
		{
			if (receipt == null)
			{
				onFinish(false, error);
				return;
			}

			CPurchasedItem purchased = new CPurchasedItem() { OrderId = receipt.OrderId, ProductId = receipt.ProductId, Data = receipt.Data, Signature = receipt.Signature };
			// The receipt is saved before it is sent, so it survives a restart if the server never
			// answers.
			_purchasedItems.Add(purchased);
			SavePurchasedItem();
			SendPurchasedItem(purchased);
			onFinish(true, null);
		});
	}

	private void SendPurchasedItem(CPurchasedItem purchased)
	{
		CMD_IAP_ARG arg = new CMD_IAP_ARG();
		arg.Action = IAPAction.PURCHASE;
		arg.OrderId = purchased.OrderId;
		arg.ProductId = purchased.ProductId;
		arg.Data = purchased.Data;
		arg.Signature = purchased.Signature;
		arg.Type = xProtocol.IAPType.ANDROID;
		MainMono.ClientM.Send((uint)CRootCmdDefine.IAP, arg, true);
	}

	// 伺服器確認入帳: 消耗商品並移除保存的收據
	public void UpdatePurchasedItem(string orderId, int returnType)
	{
		// An order ID with no pending record, such as a second confirmation, is logged and then
		// ignored.
		CPurchasedItem purchased = _purchasedItems.Find(item => item.OrderId == orderId);
		WellaviaDebug.Log("UpdatePurchasedItem " + orderId + " " + (IAPItemBase.ReturnType)returnType);
		if (purchased == null)
			return;

		StorePlugin.Consume(purchased.ProductId);
		_purchasedItems.Remove(purchased);
		SavePurchasedItem();
	}

	public void ReqPurchasedItems()
	{
		foreach (CPurchasedItem purchased in _purchasedItems)
		{
			SendPurchasedItem(purchased);
		}
	}

	public void Update()
	{
		if (_resendTimer.IsTimeOut() && MainMono.Instance.IsConnectToServer)
		{
			ReqPurchasedItems();
		}
	}

	public void SavePurchasedItem()
	{
		List<string> lines = new List<string>();
		foreach (CPurchasedItem item in _purchasedItems)
		{
			// Each field is Base64-encoded, and Base64 text never contains ',' or ';', so the two
			// separators split the saved string back into records and fields. A null field is
			// saved as an empty string.
			lines.Add(string.Join(",", Array.ConvertAll(new string[] { item.OrderId, item.ProductId, item.Data, item.Signature }, Base64)));
		}
		PlayerPrefs.SetString(PREFS_PURCHASED, string.Join(";", lines.ToArray()));
	}

	public void LoadPurchasedItem()
	{
		_purchasedItems.Clear();
		foreach (string line in PlayerPrefs.GetString(PREFS_PURCHASED).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
		{
			string[] fields = Array.ConvertAll(line.Split(','), UnBase64);
			_purchasedItems.Add(new CPurchasedItem() { OrderId = fields[0], ProductId = fields[1], Data = fields[2], Signature = fields[3] });
		}
	}

	private static string Base64(string text)
	{
		return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text ?? string.Empty));
	}

	private static string UnBase64(string text)
	{
		return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(text));
	}
}
