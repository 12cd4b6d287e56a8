/*
 * Specialises a string property for passwords by marking it as a credential and a password and
 * sending every value through the store's encryption hooks. A read returns the parent's value when
 * inheriting. Otherwise it checks the store signature whenever the document's EncryptionMode is 2,
 * then asks the store to decrypt the stored text. A write asks the store to encrypt, and stores
 * the result unless the hook cancelled.
 */
namespace RoyalDocumentLibrary
{
    public class RoyalPasswordProperty : RoyalProperty<string>
    {
        public RoyalPasswordProperty(RoyalBase hostingObject, string name)
            : base(hostingObject, name, true)
        {
            this._propertyInfo.IsPasswordProperty = true;
        }

        public RoyalPasswordProperty(RoyalBase hostingObject, string name, RoyalProperty<bool> inheritformParentProperty)
            : base(hostingObject, name, inheritformParentProperty, true)
        {
            this._propertyInfo.IsPasswordProperty = true;
        }

        public override string Value
        {
            get
            {
                if (InheritFromParent && this._hostingObject.ParentID != System.Guid.Empty)
                {
                    return DecodeKVString(this._hostingObject.GetParent().GetPropertyValueByName(this._propertyInfo.Name));
                }

                if (this._hostingObject.GetDocument().EncryptionMode == 2 && !this._hostingObject.Store.VerifySignature())
                {
                    throw new RoyalSecurityException();
                }

                RoyalEventArgs royalEventArgs = new RoyalEventArgs(this._hostingObject);
                // Both fields start as the stored text, so if DecryptValue leaves DecryptedValue
                // as is, the stored text comes back unchanged.
                royalEventArgs.EncryptedValue = base.Value;
                royalEventArgs.DecryptedValue = base.Value;

                this._hostingObject.Store.DecryptValue(royalEventArgs);

                return royalEventArgs.DecryptedValue;
            }
            set
            {
                RoyalEventArgs royalEventArgs = new RoyalEventArgs(this._hostingObject);
                royalEventArgs.DecryptedValue = value;
                royalEventArgs.EncryptedValue = value;
                this._hostingObject.Store.EncryptValue(royalEventArgs);

                if (!royalEventArgs.Cancel)
                {
                    // base.Value stores the encrypted text; a cancelled encryption leaves the
                    // previously stored value in place.
                    base.Value = royalEventArgs.EncryptedValue;
                }
            }
        }
    }
}
