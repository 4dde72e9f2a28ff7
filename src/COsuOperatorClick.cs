/*
 * Click operator whose constructor only passes the click type to COsuOperator.
 */
using UnityEngine;

public class COsuOperatorClick : COsuOperator
{
    public COsuOperatorClick():base( EOSU_OPERATOR_TYPE.EOSU_OPERATOR_TYPE_CLICK )
    {
    }
}
