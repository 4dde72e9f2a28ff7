/*
 * On Awake, checks whether the screen is exactly 4:3 and only then asks each assigned adjust item
 * to reposition itself; any other aspect ratio leaves the layout as it is.
 */
using UnityEngine;

/// <summary>
/// ๅคๅปบAPP๏ผpadๅฑๅนๅๅปบ็ธๆฒๆๅผๅฏๅไบคไบ้ฎ้ข
/// ๅไธชๅคๅปบไบคไบๆ ๅฟ๏ผpad็ๆ ๅฟๆๆๅช้๏ผ
/// </summary>
public class AuditionPadAdjust : MonoBehaviour {

    [SerializeField]
    private AuditionAdjustItem[] mAdjustItem;

    private void Awake()
    {
        bool isPad = IsPad();
        if (isPad)
        {
            AdjustPos();
        }
    }

    /// <summary>
    /// ่ทๅๆฏๅฆๆฏpad๏ผๅฑๅน็ๆฏ4๏ผ3
    /// </summary>
    private bool IsPad()
    {
        bool isPad = false;
        int width = Screen.width;
        int height = Screen.height;
        // Cross-multiplied exact check: 2048x1536 gives 6144 == 6144 and passes, while 2048x1535
        // fails.
        if (width * 3 == height * 4)
        {
            isPad = true;
        }
        return isPad;
    }

    private void AdjustPos()
    {
        for (int index = 0; index < mAdjustItem.Length; index++)
        {
            AuditionAdjustItem tempItem = mAdjustItem[index];
            // Empty slots in the serialized array are skipped.
            if (tempItem != null)
            {
                tempItem.Adjust();
            }
        }
    }

}
