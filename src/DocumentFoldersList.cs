/*
 * Keeps an ordered list of document folders, each a string array holding an internal code and a
 * shown name, and converts between the two. Entries are added as pairs and read back as the live
 * list, a copied jagged array, or an array of shown names for a drop-down. A shown name picked
 * from that drop-down is mapped back to a field of the matching entry by its position, and an
 * internal code can be looked up to get its index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValleNo.domain.user
{
    class DocumentFoldersList
    {
        /// <summary>
        /// These index each entry array: position 0 holds the internal code and position 1 the
        /// shown name.
        /// </summary>
        public const int FOLDER_INTERNAL = 0;
        public const int FOLDER_SHOWNNAME = 1;

        private List<String[]> documentFolders;

        public DocumentFoldersList()
        {
            this.documentFolders = new List<String[]>();
        }

        public DocumentFoldersList(List<String[]> documentFolders)
        {
            // The given list is stored without copying, so changes made through the caller's
            // reference and through this object affect each other.
            this.documentFolders = documentFolders;
        }

        /// <summary>
        /// Automatically sets the shown name to the folder name.
        /// </summary>
        public void addDocumentFolder(String folderCode, String folderName)
        {
            addDocumentFolder(new String[] { folderCode, folderName });
        }

        public void addDocumentFolder(String[] documentFolder)
        {
            documentFolders.Add(documentFolder);
        }

        public List<String[]> getDocumentFoldersAsList()
        {
            // Returns the live list, not a copy.
            return documentFolders;
        }

        public String[][] getDocumentFoldersAsArray()
        {
            String[][] documentFoldersArray = new String[documentFolders.Count][];
            for (int i = 0; i < documentFolders.Count; i++)
            {
                // Only the first two elements of each entry are copied, and an entry shorter than
                // two throws IndexOutOfRangeException.
                documentFoldersArray[i] = new String[2];
                documentFoldersArray[i][FOLDER_INTERNAL] = documentFolders.ElementAt(i)[FOLDER_INTERNAL];
                documentFoldersArray[i][FOLDER_SHOWNNAME] = documentFolders.ElementAt(i)[FOLDER_SHOWNNAME];
            }
            return documentFoldersArray; 
        }

        public String[] getDocumentFoldersForDropDown()
        {
            if (documentFolders.Count > 0)
            {
                String[] documentFoldersForDropDown = new String[documentFolders.Count];
                for (int i = 0; i < documentFolders.Count; i++)
                {
                    documentFoldersForDropDown[i] = documentFolders.ElementAt(i)[DocumentFoldersList.FOLDER_SHOWNNAME];
                }
                return documentFoldersForDropDown;
            }
            // An empty list gives null rather than an empty array, which the lookup below checks
            // for.
            return null;
        }

        /// <summary>
        /// Returns value taken from the drop-down list. The value is given as the displayed name, so this has to be converted to the internal name.
        /// </summary>
        public String getDocumentFolderInfoFromDropDownString(String value, int index)
        {
            String documentFolderInfo = String.Empty;

            String[] documentFoldersFromDropDownList = getDocumentFoldersForDropDown();
            if (documentFoldersFromDropDownList == null)
                return documentFolderInfo;

            // Drop-down positions match list positions. With duplicate shown names the last match
            // wins: for names ["A","B","A"] and value "A", entry 2 is used.
            for (int i = 0; i < documentFoldersFromDropDownList.Length; i++)
            {
                if (value.Equals(documentFoldersFromDropDownList[i]))
                    documentFolderInfo = documentFolders.ElementAt(i)[index];
            }

            return documentFolderInfo;
        }

        /// <summary>
        /// Returns index of document folder in ArrayList by using internalFolder-identifier
        /// </summary>
        public int getDocumentIndexFromInternalFolder(String internalFolder)
        {
            for (int i = 0; i < documentFolders.Count; i++)
            {
                if (documentFolders[i][FOLDER_INTERNAL].Equals(internalFolder))
                    return i;
            }
            // -1 means no entry has that internal code; otherwise the first match is returned.
            return -1;
        }

        /// <summary>
        /// Clears all stored folders
        /// </summary>
        public void clear()
        {
            // Because the list may be shared, holders of that reference also see it emptied.
            documentFolders.Clear();
        }
    }
}
