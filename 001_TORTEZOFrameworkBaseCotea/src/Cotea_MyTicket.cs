/*
 * Holds the text shown on a ticket QR panel and loads the template used to build the QR payload.
 * TemplateQr reads stored text made of a "version@method@url" header, a main template and a
 * per-game template, separated by "*TORTEZO*". LoadFromString also saves that text, so LoadLocal
 * can restore it later. GetFinalDataTosend fills in the main template's placeholders.
 */
using System;
using System.Collections.Generic;
using TORTEZO.Framework.Base.Data;
using TORTEZO.Framework.Base.FrameWorkPage;
using System.Linq.Expressions;
using TORTEZO.Framework.Base.FrameWorkPageControl;
using static TORTEZO.Framework.Base.FrameWorkPage.Control;
using TORTEZO.Framework.Base.Log;
using TORTEZO.Framework.Base.Notify;
using com.eltalin.cotea;

namespace TORTEZO.Framework.Base.Cotea
{
    /// <summary>
    /// To manage QrCode panel data.
    /// </summary>
    public class CoteaTicketQrCodeData
    {
        public string QrCodeContent;
        public string TicketResume;
        public string Warning;
        public string TicketHeader;

        public CoteaTicketQrCodeData(string qrCodeContent, string tresume, string headertext, string warn = null)
        {
            QrCodeContent = qrCodeContent;
            TicketResume = tresume;
            Warning = warn;
            TicketHeader = headertext;
        }
    }
    public class TemplateQr
    {
        /// <summary>
        /// Replaces the four R33 placeholders in MainTemplate and trims commas from both ends of
        /// the selections; for example, ",a,b," becomes "a,b".
        /// </summary>
        internal string GetFinalDataTosend(string timevalidity, string gain, string expiration, string selections) => MainTemplate.
            Replace("R33LAMISE", timevalidity).Replace("R33GAIN", gain).Replace("R33EXPIRATIONDATE", expiration).Replace("R33GAMES", selections.Trim(','));
        public string Spliter = StaticSpliter;
        public string TemplatePath = "TemplatePath".MakeAndroidPath();
        public string MainTemplate = string.Empty;
        public string GameTemplate = string.Empty;
        public string UrlSisal = string.Empty;
        public string MethodUrl = string.Empty;
        public string VersionTemplate = "0";
        public static string StaticSpliter = "*TORTEZO*";
        /// <summary>
        /// An empty or missing file leaves every field at its default, including VersionTemplate
        /// "0".
        /// </summary>
        public void LoadLocal()
        {
            var content = TemplatePath.FromFile();
            if (!string.IsNullOrEmpty(content))
            {
                var sr = content.R33split(Spliter);
                var header = sr[0].R33split("@");
                VersionTemplate = header[0];
                MethodUrl = header[1];
                UrlSisal = header[2];
                MainTemplate = sr[1];
                GameTemplate = sr[2];
            }
        }

        /// <summary>
        /// Parses the same way as LoadLocal, then saves the raw text, but only when it is non-empty
        /// and only after its parts have been assigned.
        /// </summary>
        internal void LoadFromString(string template)
        {
            if (!string.IsNullOrEmpty(template))
            {
                var sr = template.R33split(Spliter);
                var header = sr[0].R33split("@");
                VersionTemplate = header[0];
                MethodUrl = header[1];
                UrlSisal = header[2];
                MainTemplate = sr[1];
                GameTemplate = sr[2];
                Save(template);
            }
        }

        internal void Save(string template)
        {
            template.ToFile(TemplatePath);
        }
    }

    public class TicketsDashBoardData
    {
        public List<CoteaUserTicket> UserTickets { get; set; }
    }
}
