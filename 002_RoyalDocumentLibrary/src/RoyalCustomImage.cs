/*
 * Wraps one custom image as a text payload (ImageData) plus an integer Size, and converts it to
 * and from strings through RUSerialization, one at a time or as a list. The list helpers are the
 * batch path: CustomImageListToStringArray serializes each image in turn, and
 * CustomImageListFromStringArray deserializes each string and keeps only the ones that succeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
    public class RoyalCustomImage
    {
        #region Properties
        
        public string ImageData { get; set; }
        public int Size { get; set; }
        
        #endregion // Properties
        
        #region Constructors

        public RoyalCustomImage()
        {
            ImageData = string.Empty;
            Size = 0;
        }

        /// <summary>
        /// A null imageData is replaced by an empty string, so an image built by either constructor
        /// never starts with a null ImageData. Size is stored as given, with no range check.
        /// </summary>
        public RoyalCustomImage(string imageData, int size)
        {
            if (imageData != null)
            {
                ImageData = imageData;
            }
            else
            {
                ImageData = string.Empty;
            }
            
            Size = size;
        }

        #endregion // Constructors
        
        #region Serialization
        
        public static RoyalCustomImage Deserialize(string str)
        {
            return RUSerialization.Deserialize<RoyalCustomImage>(str);
        }

        public string Serialize()
        {
            return RUSerialization.Serialize<RoyalCustomImage>(this);
        }
        
        /// <summary>
        /// Returns an empty list, never null, for a null or empty array. Otherwise it keeps only
        /// entries that deserialize without throwing and to a non-null object, so the result can be
        /// shorter than strArr and its indexes need not line up with it.
        /// </summary>
        public static List<RoyalCustomImage> CustomImageListFromStringArray(string[] strArr)
        {
            List<RoyalCustomImage> imageList = new List<RoyalCustomImage>();
            
            if (strArr != null && strArr.Length != 0)
            {
                foreach (string imageString in strArr)
                {
                    RoyalCustomImage image = null;
                    
                    try
                    {
                        image = Deserialize(imageString);
                    }
                    catch (Exception)
                    {
                    }
                    
                    if (image != null)
                    {
                        imageList.Add(image);
                    }
                }
            }
            
            return imageList;
        }
        
        /// <summary>
        /// A null sequence gives an empty array; otherwise there is one string per image, in
        /// enumeration order.
        /// </summary>
        public static string[] CustomImageListToStringArray(IEnumerable<RoyalCustomImage> imageList)
        {
            List<string> stringList = new List<string>();
            
            if (imageList != null)
            {
                foreach (RoyalCustomImage image in imageList)
                {
                    stringList.Add(image.Serialize());
                }
            }
            
            return stringList.ToArray();
        }
        
        #endregion // Serialization
    }
}
