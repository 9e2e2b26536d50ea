/*
 * Declares the read-only data one result exposes: its document kind, display and file names,
 * folders, times, size, relevance, and mail-like fields such as subject and sender.
 */
using System;

namespace CYRANIA.Controls.ResultListControl
{
    public interface IResult
    {        
        ResultDocumentType DocumentType { get; }

        string DisplayName { get;  }
        string DisplayFolder { get; }

        string FullName { get; }
        string Filename { get; }
        string Folder { get; }

        DateTime ReceivedTime { get; }
        DateTime ModifiedTime{ get; }

        int BinarySize { get; }
        string FormatedBinarySize { get; }

        float Relevance { get; }

        string HotText { get;  }

        string Subject { get; }
        string Sender { get; }
        string Extension { get; }

    }
}
