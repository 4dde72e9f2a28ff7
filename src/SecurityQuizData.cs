using System.Collections.Generic;

/// <summary>
/// The security questions a player picks from, from data/SecurityQuiz.txt: one "question id=question"
/// a line, in the order they are offered.
/// </summary>
public class SecurityQuizData
{
    private static List<SecurityQuizInfo> s_SecurityQuizInfoList;

    public static List<SecurityQuizInfo> SecurityQuizInfoList
    {
        get
        {
            if (s_SecurityQuizInfoList == null)
            {
                s_SecurityQuizInfoList = new List<SecurityQuizInfo>();
                foreach (KeyValuePair<string, string> kvp in StaticData.LoadKeyValueFile("SecurityQuiz.txt"))
                {
                    SecurityQuizInfo info = new SecurityQuizInfo();
                    info.m_QuizId = byte.Parse(kvp.Key);
                    info.m_QuizContent = kvp.Value;
                    s_SecurityQuizInfoList.Add(info);
                }
            }
            return s_SecurityQuizInfoList;
        }
    }
}
