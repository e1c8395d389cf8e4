// Stand-in for Aspose.Words (Document, NodeCollection, NodeType): a Word document held as an Open
// XML package (DocumentFormat.OpenXml) in memory. Save writes it as .docx content whatever the
// file name ends in; Word and LibreOffice open it under a .doc name as well.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public enum NodeType { Table }

    public class NodeCollection : List<object>
    {
    }

    public class Document
    {
        internal readonly WordprocessingDocument Package;

        public Document()
        {
            Package = WordprocessingDocument.Create(new MemoryStream(), WordprocessingDocumentType.Document);
            Package.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph()));
        }

        internal W.Body Body
        {
            get { return Package.MainDocumentPart.Document.Body; }
        }

        /// <summary>The tables of the body, or with isDeep also those nested in table cells.</summary>
        public NodeCollection GetChildNodes(NodeType nodeType, bool isDeep)
        {
            var nodes = new NodeCollection();
            nodes.AddRange((isDeep ? Body.Descendants<W.Table>() : Body.Elements<W.Table>()).Select(t => new Tables.Table { Element = t }));
            return nodes;
        }

        public void Save(string fileName)
        {
            using (FileStream f = File.Create(fileName))
                Package.Clone(f).Dispose();
        }
    }
}

namespace Aspose.Words.Tables
{
    public class Table
    {
        internal W.Table Element;
    }
}
