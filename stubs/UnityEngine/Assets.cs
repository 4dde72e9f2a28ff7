// Stand-in for the Unity engine, written for this project from its callers; not Unity's code.
// Loading reads the file for real; what it holds is art, which is a blank placeholder here.
using System;
using System.IO;

namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public sealed class AssetBundle : Object
    {
        public Object mainAsset { get; internal set; }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects && mainAsset != null)
                mainAsset.m_Destroyed = true;
            m_Destroyed = true;
        }
    }

    public sealed class WWW : IDisposable
    {
        private readonly string m_Path;
        private AssetBundle m_AssetBundle;

        public WWW(string url)
        {
            m_Path = url.StartsWith("file://") ? url.Substring("file://".Length) : url;
            isDone = true;
            if (!File.Exists(m_Path))
                error = "Couldn't open file " + m_Path;
            else
                bytes = File.ReadAllBytes(m_Path);
        }

        public bool isDone { get; private set; }
        public string error { get; private set; }
        public byte[] bytes { get; private set; }

        public AssetBundle assetBundle
        {
            get
            {
                if (m_AssetBundle == null && error == null)
                {
                    m_AssetBundle = new AssetBundle { name = Path.GetFileNameWithoutExtension(m_Path) };
                    m_AssetBundle.mainAsset = new Texture { name = m_AssetBundle.name };
                }
                return m_AssetBundle;
            }
        }

        public void Dispose()
        {
            bytes = null;
        }
    }
}
