/*
 * Orders Article objects by the BonPosition of the first BeteiligteDaten entry only, returning -1,
 * 0 or 1; articles whose first entries share a position tie.
 */
using System;
using System.Collections.Generic;
using Bons.Pdf;

namespace Bons.Routines
{
    public class ArticleComparer : IComparer<Article>
    {
        #region Public Methods

        public int Compare(Article x, Article y)
        {
            int iResult = x.BeteiligteDaten[0].BonPosition.CompareTo(y.BeteiligteDaten[0].BonPosition);
            if (iResult == 0)
            {
                return 0;
            }
            if (x.BeteiligteDaten[0].BonPosition < y.BeteiligteDaten[0].BonPosition)
            {
                return -1;
            }
            return 1;
        }

        #endregion
    }
}
