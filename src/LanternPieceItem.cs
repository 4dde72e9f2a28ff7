/*
 * One entry in the piece list. It loads its icon atlas, shows the piece name, and reports its
 * index to the owning LanternPiece when its checkbox turns on. InitGiftItem first releases any
 * atlas left from earlier use of this pooled entry, and ClearPieceItem releases it when the list
 * hides the entry.
 */
using UnityEngine;
using System.Collections;

public class LanternPieceItem : MonoBehaviour 
{
    [SerializeField]
    UISprite                m_SpritePieceIcon;
    [SerializeField]
    UILabel                 m_LabelPieceName;
    [SerializeField]
    UICheckboxExtern        m_CheckBox;
    
    LanternPiece            m_LanternPiece = null;
    uint                    m_nPieceIndex = 0;

    /// <summary>
    /// Atlas this entry currently holds a load on; empty when it holds none.
    /// </summary>
    string m_strPieceAtlasName = string.Empty;

    public UICheckboxExtern PieceCheckBox
    {
        get
        {
            return m_CheckBox;
        }
    }

    public void ClearPieceItem()
    {
        if (!string.IsNullOrEmpty(m_strPieceAtlasName))
        {
            m_SpritePieceIcon.atlas = null;
            m_SpritePieceIcon.gameObject.SetActive(false);
            string tempStr = m_strPieceAtlasName;
            m_strPieceAtlasName = string.Empty;
            UIAtlasLoader.ReleaseUIAtlas(tempStr);
        }
    }

    public IEnumerator InitGiftItem(LanternPieceInfo pieceInfo, LanternPiece lanternPiece)
    {
        IEnumerator itor = null;

        // Entries are reused by the pool, so the atlas from the previous piece is released before
        // the new one loads.
        if (!string.IsNullOrEmpty(m_strPieceAtlasName))
        {
            m_SpritePieceIcon.atlas = null;
            m_SpritePieceIcon.gameObject.SetActive(false);
            string tempStr = m_strPieceAtlasName;
            m_strPieceAtlasName = string.Empty;
            UIAtlasLoader.ReleaseUIAtlas(tempStr);
        }

        if (!string.IsNullOrEmpty(pieceInfo.m_PieceAtlasName))
        {
            m_strPieceAtlasName = pieceInfo.m_PieceAtlasName;
            itor = UIAtlasLoader.LoadUIAtlasAsync(pieceInfo.m_PieceAtlasName);
            while (itor.MoveNext())
            {
                yield return null;
            }
            UIAtlas atlas = UIAtlasLoader.GetUIAtlas(pieceInfo.m_PieceAtlasName);
            if (atlas != null)
            {
                m_SpritePieceIcon.gameObject.SetActive(true);
                m_SpritePieceIcon.atlas = atlas;
                m_SpritePieceIcon.spriteName = pieceInfo.m_PieceIconName;
                m_SpritePieceIcon.transform.localScale = GlobalFunc.SpriteScale(m_SpritePieceIcon.atlas, m_SpritePieceIcon.spriteName);
            }
            else
            {
                Debug.Log("Lantern Piece Atlas not Exist : " + pieceInfo.m_PieceAtlasName);
            }
        }

        m_LabelPieceName.text = pieceInfo.m_PieceName;
        // The index and owner are assigned only after the atlas load; before the first init the
        // owner is null, so OnCheckPiece ignores checks.
        m_nPieceIndex = pieceInfo.m_PieceIndex;
        m_LanternPiece = lanternPiece;

    }

    /// <summary>
    /// Only a check forwards, not an uncheck, so switching the selection within the radio group
    /// sends just the newly checked index.
    /// </summary>
    void OnCheckPiece(bool check)
    {
        if (check && m_LanternPiece != null)
        {
            m_LanternPiece.CheckPieceItem(m_nPieceIndex);
        }
    }
 
}
