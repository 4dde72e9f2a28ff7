/*
 * Walking appearance style with no chat bubble, whose BeRemoved skips the base teardown of clips
 * and scripts.
 */
using UnityEngine;

/// <summary>
/// 基础外形(婚车人物外形)
/// </summary>
public class PlayerWeddingInStyle : PlayerStyle
{
    #region override
    public override PlayerMoveType StyleMoveType { get { return PlayerMoveType.Walk; } }
    public override bool NeedChatBubble { get { return false; } }

    public override void OnAwake()
    {
    }

    public override void BeRemoved()
    {
    }
    #endregion
}
