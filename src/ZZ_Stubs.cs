// Temporary stand-ins for members that another area owns, dropped when its branch is merged.
// Area 10 owns CItemInfo's members.
public static class ZZ_Stubs
{
    extension(CItemInfo info)
    {
        /// <summary>
        /// Area 10: the item's introduction from the item table; none until then.
        /// </summary>
        public string m_strIntro
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Area 10: whether the item table marks the item as clothing; none is until then.
        /// </summary>
        public bool IsCloth()
        {
            return false;
        }
    }
}
