namespace CYRANIA.Controls.ResultListControl
{
    /// <summary>
    /// Values are explicit ints, so stored or exchanged numbers keep their meaning; new members
    /// need new numbers.
    /// </summary>
    public enum ResultDocumentType : int
    {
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
        /// Web document kinds start at 1000, apart from the Outlook and file kinds numbered from
        /// zero.
        /// </summary>
        FileWebDoc = 1000,
			WebDoc = 1001,
			FileArchiveWebDoc = 1002,
	}
}
