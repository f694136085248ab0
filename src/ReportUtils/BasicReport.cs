/*
 * Base settings shared by the grid and chart report parameter types: orientation, header and
 * footer rows with flags saying whether to print them, and the font for report text. The font is
 * rebuilt each time FontSize is assigned, and setupHeaderFooter derives both flags from the lists.
 */
using System.Collections.Generic;
using System.Drawing;

namespace ReportUtility.ReportUtils
{
    public class BasicReport
    {
        public bool IsLandscape { get; set; }
        public List<string> Header { get; set; }
        public List<string> Footer { get; set; }
        public bool IsHeaderPrintable { get; set; }
        public bool IsFooterPrintable { get; set; }
        public FontFamily FontFamily { get; set; }
        public Font DocumentTextFont { get; set; }

        private int _fontsize;
        /// <summary>
        /// The setter builds DocumentTextFont as a bold point-size font from the current
        /// FontFamily, so FontFamily must be assigned first. Changing FontFamily afterwards leaves
        /// DocumentTextFont as it was until FontSize is set again.
        /// </summary>
        public int FontSize {
            get { return _fontsize; }
            set
            {
                _fontsize = value;
                DocumentTextFont = new Font(FontFamily, _fontsize, FontStyle.Bold, GraphicsUnit.Point);
            }
        } 


        public BasicReport()
        {
            Header = new List<string>();
            Footer = new List<string>();
            this.IsLandscape = false;
            this.IsHeaderPrintable = true;
            this.IsFooterPrintable = true;
            this.FontFamily = new FontFamily("Arial");
            this.FontSize = 15;
        }

        /// <summary>
        /// A flag ends up true only when its list is non-null and has at least one row; for
        /// example, a null Header and a one-row Footer give false and true.
        /// </summary>
        public void setupHeaderFooter()
        {
            if (Header != null)
            {
                if (Header.Count > 0)
                {
                    IsHeaderPrintable = true;
                }
                else
                {
                    IsHeaderPrintable = false;
                }
            }
            else
            {
                IsHeaderPrintable = false;
            }

            if (Footer != null)
            {
                if (Footer.Count > 0)
                {
                    IsFooterPrintable = true;
                }
                else
                {
                    IsFooterPrintable = false;
                }
            }
            else
            {
                IsFooterPrintable = false;
            }
        }
        
    }
}
