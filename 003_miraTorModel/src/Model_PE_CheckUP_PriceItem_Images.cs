/*
 * Carries one stored image and its placement data as a plain mutable object. Every property reads
 * and writes its own backing field with no checks, so any value passes straight through, including
 * null for the nullable ints and for the byte array.
 */
using System;

namespace miraTor.Model
{
    [Serializable]
    public class Model_PE_CheckUP_PriceItem_Images
    {
        private int _id;
        private Guid _priceitemguid;
        private Guid _checkupguid;
        private Guid _checkup_priceitem_guid;
        private int? _imagestype;
        /// <summary>
        /// The getter hands back the same array the setter received, so changing its bytes through
        /// any caller alters what this object holds; null is accepted as well.
        /// </summary>
        private byte[] _images;
        private int? _ordernum;
        private int? _display;
        public Model_PE_CheckUP_PriceItem_Images()
        {
        }
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public Guid PriceItemGuid
        {
            get { return _priceitemguid; }
            set { _priceitemguid = value; }
        }
        public Guid CheckUpGuid
        {
            get { return _checkupguid; }
            set { _checkupguid = value; }
        }
        public Guid CheckUp_PriceItem_Guid
        {
            get { return _checkup_priceitem_guid; }
            set { _checkup_priceitem_guid = value; }
        }
        public int? ImagesType
        {
            get { return _imagestype; }
            set { _imagestype = value; }
        }
        public byte[] Images
        {
            get { return _images; }
            set { _images = value; }
        }
        public int? OrderNum
        {
            get { return _ordernum; }
            set { _ordernum = value; }
        }
        public int? Display
        {
            get { return _display; }
            set { _display = value; }
        }
    }
}
