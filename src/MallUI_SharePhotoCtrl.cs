/*
 * Holds the scene references for the mall share-photo view. When a main player exists, it loads a
 * named background texture into a UI texture, and it releases that texture on request. It also
 * exposes the photo camera and the world positions of two dock transforms that mark the top-left
 * and bottom-right corners for the role camera.
 */
using UnityEngine;
using System.Collections;

public class MallUI_SharePhotoCtrl : MonoBehaviour 
{
    [SerializeField]
    UITexture m_BGTexture;

    [SerializeField]
    Camera m_SharePhotoCamera;

    [SerializeField]
    Transform m_RoleCameTLDock;

    [SerializeField]
    Transform m_RoleCamBRDock;

    string mstrBGName = "huiguniangzhiye";

    public void ReleaseBGTexture()
    {
        m_BGTexture.mainTexture = null;
        ExtraLoader.ReleaseLoadingTexture(mstrBGName);
    }

    public IEnumerator InitSharePhoto()
    {
        NewPlayer player = NewPlayer.MainPlayer;
        if (player != null)
        {
            IEnumerator itor = ExtraLoader.LoadLoadingTexture(mstrBGName);
            // Steps the loader enumerator once per frame, so the texture is only fetched after
            // loading has finished.
            while (itor.MoveNext())
            {
                yield return null;
            }

            Texture tex = ExtraLoader.GetLoadingTexture(mstrBGName);
            if (tex != null)
            {
                m_BGTexture.mainTexture = tex;
            }
        }
    }

    public Camera GetSharePhotoCamera()
    {
        return m_SharePhotoCamera;
    }

    public Vector3 GetRoleCamTopLeftDock()
    {
        return m_RoleCameTLDock.position;
    }

    public Vector3 GetRoleCamBottomRightDock()
    {
        return m_RoleCamBRDock.position;
    }
}
