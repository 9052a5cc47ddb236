using System;
using UnityEngine;
using System.Collections.Generic;
using LorleTor;

public class AccountData
{
	public string UserAccount = "000000000";
	public string AccessToken = string.Empty;
	public int LoginType;
	public string ExtLoginID = string.Empty;
	public string DefaultPlayerName = null;
	
	private List<BindAccount> _bindAccounts = new List<BindAccount>();
	
	public void ClearBindAccount()
	{
		_bindAccounts.Clear();
	}
	
	public void AddBindAccount(int type, string identifier)
	{
		_bindAccounts.Add(new BindAccount() { Type = type, Identifier = identifier});
	}
	
	public bool IsLoginSocialNetwork
	{
		get { return IsLoginFacebook; }
	}
	
	public bool IsLoginFacebook
	{
		get { return LoginType == (int)EAccountTypeEnum.ATE_FACEBOOK; }
	}

	public bool IsBindFacebook
	{
		get
		{
			foreach (var item in _bindAccounts)
			{
				if (item.Type == (int)EAccountTypeEnum.ATE_FACEBOOK)
					return true;
			}
			
			return false;
		}
	}
	
	public bool IsBindNative
	{
		get
		{
			foreach (var item in _bindAccounts)
			{
				if (item.Type == (int)EAccountTypeEnum.ATE_NATIVE)
					return true;
			}
			
			return false;
		}
	}
	
	public string BindNativeAccount
	{
		get
		{
			foreach (var item in _bindAccounts)
			{
				if (item.Type == (int)EAccountTypeEnum.ATE_NATIVE)
					return item.Identifier;
			}
			
			return null;
		}
	}
	
	internal class BindAccount
	{
		public int Type;
		public string Identifier;
	}
}

public class GlobalPlayData
{
	private static GlobalPlayData instance;
	
	private GlobalPlayData()
	{}
	#if UNITY_EDITOR
	public static bool StandAlongMode = false;
	#else
	public static bool StandAlongMode = false;
	#endif
	
	public PlayerData MainPlayerData = new PlayerData();
	public AccountData MainAccountData = new AccountData();
	
	public static GlobalPlayData Instance
	{
		get
	    {
			if (instance == null) 
			{
				instance = new GlobalPlayData();
				instance.Init();
			}
			return instance;
	    }
	}
	
	public void Init()
	{

	}
}
