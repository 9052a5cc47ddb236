/*
 * Holds one shared social-network object, picked by Create from a type string, with users indexed
 * by uid and a string property map. Instance stays null until Create runs. The base type creates a
 * local user named self in Init and removes it in Logout; IsAvailable needs both an instance and
 * that current user.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

class SocialNetwork
{
    private static SocialNetwork _instance;

    private Dictionary<string, SocialNetworkUser> _users = new Dictionary<string, SocialNetworkUser>();
    private Dictionary<string, string> _properties = new Dictionary<string, string>();

    public static SocialNetwork Instance
    {
        get { return _instance; }
    }

    public static bool IsAvailable
    {
        get { return _instance != null && _instance.Me != null; }
    }

    public SocialNetworkUser Me { get; protected set; }
    public string SNType { get; private set; }

    public virtual void Init(System.Action<string, string> afterAuthAction)
    {
        // Guarded so repeat calls keep the same user; afterAuthAction is not invoked here.
        if (Me == null)
        {
            Me = CreateUser("1");
            Me.Name = "self";
        }
    }

    public virtual void Logout()
    {
        if (Me != null)
        {
            RemoveUser(Me);
            Me = null;
        }
    }

    public virtual SocialNetworkUser CreateUser(string uid)
    {
        SocialNetworkUser user = new SocialNetworkUser(uid);
        AddUser(user);
        return user;
    }

    public virtual void SetProperty(string name, string value)
    {
        _properties[name] = value;
    }

    public virtual string GetProperty(string name)
    {
        string value;
        if (_properties.TryGetValue(name, out value))
            return value;

        return null;
    }

    public virtual bool IsLoginCancelError(string message)
    {
        return false;
    }

    public static void Create(string type)
    {
        // Calling again with the current type keeps the existing instance and its users; any other
        // type replaces it with a fresh object, dropping earlier users and properties.
        if (_instance != null && _instance.SNType == type)
            return;

        SocialNetwork sn;
        if (type == "facebook")
        {
            sn = new SNFacebook();
            sn.SNType = "facebook";
        }
        else
        {
            sn = new SocialNetwork();
            sn.SNType = "virtual";
        }

        _instance = sn;
    }

    protected void AddUser(SocialNetworkUser user)
    {
        // Duplicate uids are ignored, so the first user object added for a uid stays registered.
        if (!_users.ContainsKey(user.Uid))
            _users.Add(user.Uid, user);
    }

    protected void RemoveUser(SocialNetworkUser user)
    {
        if (_users.ContainsKey(user.Uid))
            _users.Remove(user.Uid);
    }
}
