/*
 * Stores a user comment with the id of its data block, as the id's four BitConverter bytes
 * followed by the comment's UTF-8 bytes. PopulateFromByteArray reads back what ToByteArray writes,
 * and takes one character per byte when the text is not valid UTF-8.
 */
using System;
using System.Text;
namespace SELTEVAN {
    public class UserComment {
        private int dataBlockId = 0;
        private string commentText = null;
        public UserComment() {}
        public UserComment(int dbIdParam, string commentParam)
        {
            dataBlockId = dbIdParam;
            commentText = commentParam;
        }
        public int DataBlockId
        {
            get { return dataBlockId; }
            set { dataBlockId = value; }
        }
        public string CommentText
        {
            get { return commentText; }
            set { commentText = value; }
        }

        public byte[] ToByteArray()
        {
            // With id 7 and comment "ab", the result is 4 + 2 = 6 bytes, and the text starts at
            // index 4.
            byte[] dbIDBytes = System.BitConverter.GetBytes(dataBlockId);
            byte[] textBytes = Encoding.UTF8.GetBytes(commentText);
            byte[] userCmtBytes = new byte[dbIDBytes.Length + textBytes.Length];
            for (int i = 0; i < dbIDBytes.Length; i++)
            {
                userCmtBytes[i] = dbIDBytes[i];
            }
            for (int j = 0; j < textBytes.Length; j++)
            {
                userCmtBytes[j + dbIDBytes.Length] = textBytes[j];
            }
            return userCmtBytes;
        }

        public void PopulateFromByteArray(byte[] byteArray)
        {
            // The array needs at least four bytes; exactly four gives an empty comment.
            dataBlockId = System.BitConverter.ToInt32(byteArray, 0);            
            // Cleared so that the fallback's += starts from nothing rather than appending to the
            // previous comment.
            commentText = null;
            try
            {
                // Comments are written as UTF-8; older files hold one byte a character
                commentText = new UTF8Encoding(false, true).GetString(byteArray, sizeof(int), byteArray.Length - sizeof(int));
            }
            catch (DecoderFallbackException)
            {
                // Each byte becomes the character with the same code, so 0xFC reads as ü.
                for (int i = sizeof(int); i < byteArray.Length; i++)
                {
                    commentText += System.Convert.ToChar(byteArray[i]);
                }
            }
        }
    }
}
