/*
 * Checks with xUnit the main form's control layout and caption, that ListsClient passes user,
 * password and domain to its Lists proxy as a NetworkCredential, how UploadRequest rewrites the
 * file name while keeping content and metadata by reference, and which row attributes ListEntry
 * copies into its properties.
 */
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

public class JobTests
{
    [Fact]
    public void MainFormHoldsLogoAndLabelInsideMainPanel()
    {
        using (var form = new MainForm())
        {
            var panel = Assert.IsType<Panel>(Assert.Single(form.Controls));
            Assert.Equal(DockStyle.Fill, panel.Dock);
            Assert.IsType<PictureBox>(panel.Controls[0]);
            Assert.IsType<Label>(panel.Controls[1]);
            Assert.Equal("Back end", form.Text);
        }
    }

    [Fact]
    public void ListsClientHandsCredentialsToItsListsService()
    {
        var client = new ListsClient("user", "secret", "DOMAIN");
        // Reads the private m_lists field by reflection, so renaming that field makes GetField
        // return null and the test fail with a null reference.
        var lists = (BiPDUtl.ListsService.Lists)typeof(ListsClient)
            .GetField("m_lists", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);
        var credential = Assert.IsType<NetworkCredential>(lists.Credentials);
        Assert.Equal("user", credential.UserName);
        Assert.Equal("secret", credential.Password);
        Assert.Equal("DOMAIN", credential.Domain);
    }

    [Fact]
    public void UploadRequestDecodesLowerCaseSlashOnly()
    {
        var content = new byte[] { 1, 2 };
        var metadata = new Dictionary<string, object> { { "Title", "t" } };
        // Only the lower-case escape turns into a slash: of three escapes, two are decoded and the
        // upper-case one stays.
        var request = new ListsClient.UploadRequest("a%2fb%2fc%2F.txt", content, metadata);
        Assert.Equal("a/b/c%2F.txt", request.FileName);
        Assert.Same(content, request.Content);
        Assert.Same(metadata, request.Metadata);
    }

    [Fact]
    public void ListEntryReadsRowAttributes()
    {
        var document = new XmlDocument();
        document.LoadXml("<row FileRef=\"/Docs/a.txt\" FSObjType=\"0\" Modified=\"2026-12-14 08:00:00\" />");
        var entry = new ListsClient.ListEntry(document.DocumentElement);
        // FileRef gains the ?Web=1 suffix in Id, while FSObjType and Modified land in Title and
        // Url.
        Assert.Equal("/Docs/a.txt?Web=1", entry.Id);
        Assert.Equal("0", entry.Title);
        Assert.Equal("2026-12-14 08:00:00", entry.Url);
    }
}
