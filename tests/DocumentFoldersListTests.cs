/*
 * These xUnit facts pin down how DocumentFoldersList behaves. Each folder is a code and shown-name
 * pair kept in the list passed to the constructor. Folders are handed out as copies, turned into
 * drop-down names and read back from them. A shared helper builds a fresh two-folder instance for
 * each fact, so no state carries over between facts.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace ValleNo.domain.user.Tests
{
    public class DocumentFoldersListTests
    {
        /// <summary>
        /// The second folder carries a third field, so the copy fact can show that only the first
        /// two fields are handed out.
        /// </summary>
        private static DocumentFoldersList twoFolders()
        {
            DocumentFoldersList folders = new DocumentFoldersList();
            folders.addDocumentFolder("INV", "Invoices");
            folders.addDocumentFolder(new String[] { "CON", "Contracts", "extra" });
            return folders;
        }

        [Fact]
        public void RecordsFoldersInTheCallersList()
        {
            List<String[]> list = new List<String[]>();
            DocumentFoldersList folders = new DocumentFoldersList(list);
            folders.addDocumentFolder("INV", "Invoices");
            // This folder goes straight into the list, bypassing the class, yet the drop-down
            // still shows it, so the class keeps no private copy.
            list.Add(new String[] { "CON", "Contracts" });

            Assert.Same(list, folders.getDocumentFoldersAsList());
            Assert.Equal(new[] { "INV", "Invoices" }, list[0]);
            Assert.Equal(new[] { "Invoices", "Contracts" }, folders.getDocumentFoldersForDropDown());
        }

        [Fact]
        public void HandsOutACopyOfTheFirstTwoFields()
        {
            DocumentFoldersList folders = twoFolders();
            String[][] copy = folders.getDocumentFoldersAsArray();

            Assert.Equal(new[] { new[] { "INV", "Invoices" }, new[] { "CON", "Contracts" } }, copy);
            // Editing the copy must leave the stored folder's code as INV.
            copy[0][0] = "changed";
            Assert.Equal("INV", folders.getDocumentFoldersAsList()[0][0]);
        }

        [Fact]
        public void FillsADropDownWithShownNamesOrNull()
        {
            Assert.Equal(new[] { "Invoices", "Contracts" }, twoFolders().getDocumentFoldersForDropDown());
            // An empty instance is expected to give null, not an empty array.
            Assert.Null(new DocumentFoldersList().getDocumentFoldersForDropDown());
        }

        [Fact]
        public void ReadsADropDownChoiceBack()
        {
            DocumentFoldersList folders = twoFolders();

            Assert.Equal("CON", folders.getDocumentFolderInfoFromDropDownString("Contracts", DocumentFoldersList.FOLDER_INTERNAL));
            // Unknown names and empty instances give String.Empty rather than null.
            Assert.Equal(String.Empty, folders.getDocumentFolderInfoFromDropDownString("Unknown", DocumentFoldersList.FOLDER_INTERNAL));
            Assert.Equal(String.Empty, new DocumentFoldersList().getDocumentFolderInfoFromDropDownString("Contracts", DocumentFoldersList.FOLDER_INTERNAL));
        }

        [Fact]
        public void ReadBackOfASharedShownNameGivesTheLastFolder()
        {
            DocumentFoldersList folders = twoFolders();
            // Invoices now names two folders, and the lookup is expected to return the later one,
            // OLD.
            folders.addDocumentFolder("OLD", "Invoices");

            Assert.Equal("OLD", folders.getDocumentFolderInfoFromDropDownString("Invoices", DocumentFoldersList.FOLDER_INTERNAL));
        }

        [Fact]
        public void FindsAFolderByInternalCode()
        {
            DocumentFoldersList folders = twoFolders();

            Assert.Equal(1, folders.getDocumentIndexFromInternalFolder("CON"));
            // Only internal codes match, so a shown name gives -1.
            Assert.Equal(-1, folders.getDocumentIndexFromInternalFolder("Contracts"));
        }

        [Fact]
        public void ClearsAllFolders()
        {
            DocumentFoldersList folders = twoFolders();
            folders.clear();

            Assert.Empty(folders.getDocumentFoldersAsList());
            // After clear, the drop-down falls back to null, as for a new instance.
            Assert.Null(folders.getDocumentFoldersForDropDown());
        }
    }
}
