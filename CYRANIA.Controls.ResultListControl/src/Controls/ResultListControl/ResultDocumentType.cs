/*
 * Numbers the kinds of document a result can be, as int values in three bands: 0 to 20 for files
 * and Outlook items, 1000 to 1002 for web documents, and 2000 to 2032 for other kinds.
 */
namespace CYRANIA.Controls.ResultListControl
{
    public enum ResultDocumentType : int
    {
        /// <summary>
        /// File is 0, so it is the value an unset field of this enum holds by default.
        /// </summary>
        File=0,
        OutlookMail=1,
        OutlookMailAttachment=2,
        OutlookDocument = 3,
        OutlookNote = 4,
        OutlookTask = 5,
        OutlookAppointment = 6,
        OutlookContact = 7,
        FileArchive = 8,
        OutlookMailAttachmentArchive = 9,
        OutlookEmbeddedMail = 10,
        OutlookEmbeddedNote = 11,
        OutlookEmbeddedTask = 12,
        OutlookEmbeddedAppointment = 13,
        OutlookEmbeddedContact = 14,
        OutlookDocumentArchive = 15,
        OutlookExMail = 16,
        OutlookExMailAttachment = 17,
        OutlookExMailAttachmentArchive = 18,
        OutlookPost = 19,
        OutlookEmbeddedPost = 20,

        /// <summary>
        /// Values jump from 20 to 1000; casting any other int to this enum still succeeds, giving a
        /// value with no member name.
        /// </summary>
        FileWebDoc = 1000,
			WebDoc = 1001,
			FileArchiveWebDoc = 1002,

        /// <summary>
        /// Kinds of documents that other sources or formats give, from 2000.
        /// </summary>
        Acrobat = 2000,
        Aqua = 2001,
        Audio = 2002,
        DmsAttachment = 2003,
        Image = 2004,
        LibertyCSObject = 2005,
        MsExcel = 2006,
        MsPowerpoint = 2007,
        MsWord = 2008,
        NotesEnvelope = 2009,
        NotesMail = 2010,
        Rtf = 2011,
        SamsungImage = 2012,
        TELVIREL_CMPDOC_ATTACH = 2013,
        TELVIREL_MAIL = 2014,
        TELVIREL_OLOOK_EXPRESS_QM = 2015,
        TELVIREL_OLOOK_EXPRESS_QM_HTML = 2016,
        TELVIREL_OLOOK_EXPRESS_QM_MAIL = 2017,
        TELVIREL_STRUCTSTOR_MSCALENDAR_SUMMARY = 2018,
        TELVIREL_STRUCTSTOR_MSCONTACT_SUMMARY = 2019,
        TELVIREL_STRUCTSTOR_MSPP_SUMMARY = 2020,
        TELVIREL_STRUCTSTOR_MSWD_SUMMARY = 2021,
        TELVIREL_STRUCTSTOR_MSXLS_SUMMARY = 2022,
        TELVIREL_STRUCTSTOR_SUMMARY = 2023,
        TELVIREL_WEB_HTML = 2024,
        Textfile = 2025,
        UnknownFile = 2026,
        Video = 2027,
        /// <summary>
        /// C# allows the non-ASCII letter in these identifiers, and ToString returns the names as
        /// written.
        /// </summary>
        Vßr_QdDoc = 2028,
        Vßr_xml = 2029,
        WebPortlet = 2030,
        WssDocument = 2031,
        XmlReportheader = 2032
	}
}
