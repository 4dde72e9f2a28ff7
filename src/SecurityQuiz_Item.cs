/*
 * One row of the question picker. It keeps the question id and text given by SetQuiz and shows the
 * text on its label. On selection it makes that question current on the controller and closes the
 * list.
 */
using UnityEngine;

/// <summary>
/// 密保字典item
/// </summary>
public class SecurityQuiz_Item : MonoBehaviour
{
    #region 成员变量
    [SerializeField]
    UILabel m_QuizLabel;

    SecurityQuizUI_Ctrl m_SecurityQuizCtrl;

    byte index;
    string content = string.Empty;
    #endregion

    #region 对外接口
    public byte Index { get { return index; } }
    public string Content { get { return content; } }
    #endregion

    #region 内部实现
    void Start()
    { 
        GlobalFunc.SetFont(gameObject);
    }

    /// <summary>
    /// 设置问题
    /// </summary>
    public void SetQuiz(byte quizIndex, string quizContent)
    {
        index = quizIndex;
        content = quizContent;
        m_QuizLabel.text = quizContent;
    }

    public void SetSecurityQuizCtrl(SecurityQuizUI_Ctrl securityQuizCtrl)
    {
        m_SecurityQuizCtrl = securityQuizCtrl;
    }

    void OnSelectClickEvent()
    {
        // Does nothing until SetSecurityQuizCtrl has been called.
        if (m_SecurityQuizCtrl != null)
        {
            m_SecurityQuizCtrl.SetCurrentQuizIndex(index, content);
            m_SecurityQuizCtrl.CloseQuizList();
        }
    }
    #endregion
}
