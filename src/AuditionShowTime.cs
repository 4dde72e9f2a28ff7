/*
 * Holds one begin/end pair of integer times, with no check on their order.
 */
using UnityEngine;

public class AuditionShowTime
{
    public int BeginTime;
    public int EndTime;
}
