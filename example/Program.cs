/*
 * Walks one DocumentFoldersList through its main uses and prints each result: it is built over a
 * caller-owned list, filled through both add forms, then read back as an array, as drop-down
 * names, as the code behind a shown name and as the index of a code, and finally cleared.
 */
using System;
using System.Collections.Generic;
using ValleNo.domain.user;

namespace ValleNo.Example
{
    class Program
    {
        static void Main()
        {
            List<String[]> list = new List<String[]>();
            DocumentFoldersList folders = new DocumentFoldersList(list);
            folders.addDocumentFolder("INV", "Invoices");
            folders.addDocumentFolder(new String[] { "CON", "Contracts" });
            // This compares references, so True means the folders are written into the caller's
            // own list rather than into a copy.
            Console.WriteLine("Stored list is the caller's: " + (folders.getDocumentFoldersAsList() == list));

            foreach (String[] folder in folders.getDocumentFoldersAsArray())
                Console.WriteLine("Folder: " + folder[DocumentFoldersList.FOLDER_INTERNAL] + " = " + folder[DocumentFoldersList.FOLDER_SHOWNNAME]);

            Console.WriteLine("Drop-down: " + String.Join(", ", folders.getDocumentFoldersForDropDown()));
            Console.WriteLine("Code of 'Contracts': " + folders.getDocumentFolderInfoFromDropDownString("Contracts", DocumentFoldersList.FOLDER_INTERNAL));
            Console.WriteLine("Index of 'CON': " + folders.getDocumentIndexFromInternalFolder("CON"));

            folders.clear();
            Console.WriteLine("Folders after clear: " + folders.getDocumentFoldersAsList().Count);
        }
    }
}
