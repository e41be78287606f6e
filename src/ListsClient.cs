using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Xml;
using BiPDUtl;

/// <summary>
/// SharePoint API
/// </summary>
public sealed class ListsClient
{
    #region Member Variables

    /// <summary>
    /// Lists web service
    /// </summary>
    private BiPDUtl.ListsService.Lists m_lists;

    /// <summary>
    /// Loaded entries
    /// </summary>
    private ListEntryCollection m_fields;

    /// <summary>
    /// Starts at -1 until a caller assigns an index.
    /// </summary>
    public int DefaultIndex = -1;

    /// <summary>
    /// Credentials used for the web service
    /// </summary>
    private NetworkCredential m_NetworkCredential = new NetworkCredential();

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ListsClient"/> class.
    /// </summary>
    /// <param name="user">The user.</param>
    /// <param name="password">The password.</param>
    /// <param name="domain">The domain.</param>
    public ListsClient(string user, string password, string domain)
    {
        m_lists = new BiPDUtl.ListsService.Lists();
        m_NetworkCredential.UserName = user;
        m_NetworkCredential.Password = password;
        m_NetworkCredential.Domain = domain;
        // Credentials go onto the service object here, after the user name, password and domain
        // are filled in.
        m_lists.Credentials = m_NetworkCredential;
        // The collection shares this client's Lists instance, so it uses the credentials set just
        // above.
        m_fields = new ListEntryCollection(m_lists);
    }

    #endregion

    #region UploadRequest
    /// <summary>
    /// Attachment file
    /// </summary>
    public sealed class UploadRequest
    {
        public string FileName;
        public byte[] Content;
        public Dictionary<string, object> Metadata;
        public ListEntry Entry;
        private Uri destUri = null;
        public bool IsEnabled = true;


        /// <summary>
        /// Initializes a new instance of the <see cref="UploadRequest"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="cont">The cont.</param>
        /// <param name="cols">The cols.</param>
        public UploadRequest(string name, byte[] cont, Dictionary<string, object> cols)
        {
            // Every "%2f" in the name becomes "/", so an encoded name can turn into a path with
            // folders; "%2F" in upper case is left as is.
            FileName = name.Replace("%2f", "/");
            Content = cont;
            Metadata = cols;
        }
    }
    #endregion

    #region ListEntry
    /// <summary>
    /// File status
    /// </summary>
    public sealed class ListEntry
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListEntry"/> class.
        /// </summary>
        /// <param name="node">The node.</param>
        public ListEntry(XmlNode node)
        {
            // FileRef gets "?Web=1" appended, so Id is the file reference plus a query string
            // rather than a bare path.
            Id = node.Attributes["FileRef"].Value + "?Web=1";
            // Title holds the FSObjType attribute value, not a title; code reading Title gets the
            // object type.
            Title = node.Attributes["FSObjType"].Value;
            // Url holds the Modified attribute value, not an address.
            Url = node.Attributes["Modified"].Value;
        }

        public string Id;
        public string Title;
        public string Url;
        public string Note;
    }
    #endregion

    #region ListEntryCollection
    /// <summary>
    /// All loaded fields
    /// </summary>
    public sealed class ListEntryCollection : IEnumerable<ListEntry>
    {
        /// <summary>
        /// Count is a plain field that nothing here sets, so it can differ from the number of
        /// entries enumerated.
        /// </summary>
        public int Count;

        /// <summary>
        /// Lists web service
        /// </summary>
        private BiPDUtl.ListsService.Lists m_lists;

        /// <summary>
        /// Initializes a new instance of the <see cref="ListEntryCollection"/> class.
        /// </summary>
        /// <param name="lists">The lists.</param>
        public ListEntryCollection(BiPDUtl.ListsService.Lists lists)
        {
            m_lists = lists;
        }

        /// <summary>
        /// All entries
        /// </summary>
        private Dictionary<string, ListEntry> m_Entries = new Dictionary<string, ListEntry>();

        /// <summary>
        /// GetEnumerator
        /// </summary>
        /// <returns></returns>
        public IEnumerator<ListEntry> GetEnumerator()
        {
            // Entries come back in the dictionary's order, one per key; a second entry with the
            // same key cannot be held.
            return m_Entries.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal delegate XmlNode XmlNodeFactory();
    }
    #endregion
}
