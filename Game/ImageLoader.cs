using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using LorleTor;

/// <summary>
/// Loads a picture from a URL through RDXWWW, keeping a copy in a cache folder. The callback gets
/// (url, texture), the picture's bytes loaded into it, then (url, null) once showDelay seconds have passed;
/// on an error, or bytes that are no picture, it gets (url, null) at once. Stop drops the load under way.
/// </summary>
public class ImageLoader
{
    private static readonly string CachePath = Path.Combine(Path.GetTempPath(), "ImageLoaderCache");
    private int _loadID;

    public void Load(string url, float showDelay, Action<string, Texture2D> callback)
    {
        _loadID++;
        MainMono.Instance.StartCoroutine(LoadProcess(_loadID, url, showDelay, callback));
    }

    public void Stop()
    {
        _loadID++;
    }

    private IEnumerator LoadProcess(int loadID, string url, float showDelay, Action<string, Texture2D> callback)
    {
        string cacheFile = Path.Combine(CachePath, Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(url))));
        byte[] bytes;
        if (!File.Exists(cacheFile))
        {
            RDXWWW www = new RDXWWW(url);
            while (!www.isDone)
            {
                yield return null;
            }
            if (loadID != _loadID)
            {
                yield break;
            }
            if (!string.IsNullOrEmpty(www.error))
            {
                WellaviaDebug.Log("ImageLoader " + url + ": " + www.error);
                callback(url, null);
                yield break;
            }
            bytes = www.bytes;
            Directory.CreateDirectory(CachePath);
            File.WriteAllBytes(cacheFile, bytes);
        }
        else
        {
            bytes = File.ReadAllBytes(cacheFile);
        }

        Texture2D tex = new Texture2D(2, 2);
        if (!tex.LoadImage(bytes))
        {
            WellaviaDebug.Log("ImageLoader " + url + ": not an image");
            callback(url, null);
            yield break;
        }
        tex.name = url;
        callback(url, tex);
        yield return new WaitForSeconds(showDelay);
        if (loadID == _loadID)
        {
            callback(url, null);
        }
    }

    public static void DeleteExpiredCacheFile(int hours)
    {
        if (!Directory.Exists(CachePath))
        {
            return;
        }
        foreach (string file in Directory.GetFiles(CachePath))
        {
            if ((DateTime.Now - File.GetLastWriteTime(file)).TotalHours > hours)
            {
                File.Delete(file);
            }
        }
    }
}
