/*
 * Adds nothing to Hashtable and behaves as a plain Hashtable.
 */
using System.Collections;

public class XQHashtable : Hashtable
{
}
