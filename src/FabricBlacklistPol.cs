/*
 * Turns one policy object into a tree node that round-trips between XML and typed fields.
 * LoadFromXml fills the fields from an element's attributes, keeps unknown attributes in
 * xtraProperty, and builds child objects through ClassFactory. WriteXml writes the same attributes
 * back, and the option decides which ones. The public setters check each value against its
 * property's regular expression and set a bit in dirtyMask0, so a Dirty write sends only changed
 * attributes, while MarkDirty sets every bit. Static meta fields describe each property and the
 * class for code that works from metadata.
 */
using Calranex.Aci;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    public class FabricBlacklistPol : ManagedObject
    {
        public FabricBlacklistPol() { }
        /// <summary>
        /// Links both ways: the new object records pMo as its parent and is added to pMo's objects,
        /// so pMo must not be null.
        /// </summary>
        public FabricBlacklistPol(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets all eight bits of FLD_MASK0. These are the four named bits plus 1, 2, 4 and 8,
        /// which WriteXml tests for dn, rn, status and extra properties, so a Dirty write then
        /// emits every conditional attribute.
        /// </summary>
        public override void MarkDirty() { this.dirtyMask0 = FLD_MASK0; }
        protected internal string ChildAction { get { return childAction; } }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr { get { return descr; }
            // Validation runs before anything changes: a value that fails the pattern throws and
            // leaves both descr and its dirty bit untouched. An empty string passes, since the
            // pattern allows zero characters.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name { get { return name; }
            // Same validate-then-mark order as Descr, but only letters, digits and the characters
            // - . : _ are allowed, up to 64 of them, so a space is rejected.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; } }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey { get { return ownerKey; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" }); dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; } }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag { get { return ownerTag; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" }); dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; } }

        public ushort Uid { get { return uid; } }

        public void AddChild(ManagedObject mo) { child.Add(mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricBlacklistPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object that has no marked changes writes nothing at all, not even its
            // element or its children.
            if (option== WriteXmlOption.Dirty && !this.IsDirty())
                  return;
              w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid are written only when option equals the enum's
            // zero value. The other attributes are written for every option but Dirty, and under
            // Dirty only when their bit is set.
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == default(WriteXmlOption))
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                // When rn is empty but dn is known, rn is derived from dn by removing everything
                // up to the last slash that lies outside square brackets; the balancing group d
                // counts open brackets. Example: dn a/b[x/y] gives b[x/y], and a/b[x/y]/c gives c.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? 
                     Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            // Skipped when a Uid entry sits in xtraProperty, which happens when loading could not
            // parse uid, so the attribute is not written twice.
            if (option == default(WriteXmlOption) && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                // Extra properties share the single bit 8, so they are written all together or not
                // at all. Keys get a lower-case first letter again to match the attribute names
                // they were read from.
                foreach(string key in this.xtraProperty.Keys)
                {
                     w.WriteAttributeString (Utils.FirstCharLower (key), this.xtraProperty[key]);
                }
              }
            // Children are written before the end tag so they nest inside this element.
            this.childWriteXml(w, option);
              w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before the attribute loop, because after MoveToNextAttribute the reader sits on
            // an attribute rather than on the element.
            Boolean empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
            { 
                  switch (r.Name)
                  {
                    case "childAction":
                      childAction = r.Value;
                      break;
                    case "descr":
                      descr = r.Value;
                      break;
                    case "dn":
                      dn = r.Value;
                      break;
                    case "lcOwn":
                      lcOwn = r.Value;
                      break;
                    case "modTs":
                      modTs = r.Value;
                      break;
                    case "name":
                      name = r.Value;
                      break;
                    case "ownerKey":
                      ownerKey = r.Value;
                      break;
                    case "ownerTag":
                      ownerTag = r.Value;
                      break;
                    case "rn":
                      // Deriving rn from dn works only if the dn attribute came earlier in the
                      // element; otherwise dn is still unset here and the empty value is kept.
                      rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? 
                           Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break;
                    case "status":
                      status = r.Value;
                      break;
                    case "uid":
                      // Text that is not a number, or a number outside 0 to 65535, throws here and
                      // falls to the catch below.
                      uid = XmlConvert.ToUInt16(r.Value);
                      break;
                    default:
                      // Unknown attribute names are kept with an upper-case first letter, the
                      // reverse of the lowering done in WriteXml.
                      xtraProperty.Add(Utils.FirstCharUpper (r.Name), r.Value);
                      break;
                 }
            }
            catch 
            {
                    // Any failure in the switch, such as a bad uid, stores the raw text under the
                    // capitalized name instead. Assigning through the indexer replaces an existing
                    // entry for that name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            //Create child objects for the nodes
            if (empty)
                  return;
            // Reads content nodes until the first end tag it meets. Each child element becomes an
            // object made by ClassFactory from its tag name, is added to child, and loads its own
            // attributes and subtree with the same handle. Text and other non-element nodes are
            // skipped.
            while (r.Read())
            {
              if (r.NodeType == XmlNodeType.EndElement)
                return;
              if (r.NodeType != XmlNodeType.Element)
                continue;
              AciBase mo = ClassFactory.CreateObject(r.Name);
              child.Add (mo);
              mo.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // The parent dn is a fixed string and does not depend on any field value.
            return string.Format("uni/fabric");
        }
        public static string[] AccessPrivilege = { "admin", };

        /// <summary>
        /// Each descriptor repeats its property's pattern without the anchors used on the
        /// attribute, and gives read-write or read-only access. lcOwn and modTs also list named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
              , new[] { "defaultValue", "never" }, new[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new[] { "0-4294967295" });

        //meta = classMeta
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricBlacklistPol", "fabricBlacklistPol", "blklist", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new[] { "FaultDelegate" }, new[] { "admin" }, new[] { FabricBlacklistPol.DescrMeta, FabricBlacklistPol.DnMeta, FabricBlacklistPol.LcOwnMeta, FabricBlacklistPol.ModTsMeta, FabricBlacklistPol.NameMeta, FabricBlacklistPol.OwnerKeyMeta, FabricBlacklistPol.OwnerTagMeta, FabricBlacklistPol.RnMeta, FabricBlacklistPol.StatusMeta, FabricBlacklistPol.UidMeta });
        /// <summary>
        /// Fields behind the properties; dn, rn, status, child and xtraProperty used above come
        /// from the base class.
        /// </summary>
        private string childAction, descr, lcOwn, modTs, name, ownerKey, ownerTag;
        private ushort uid;
        /// <summary>
        /// One bit per writable property in dirtyMask0, placed above the low bits 1, 2, 4 and 8
        /// that the write code tests for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10U, FLD_MASK0_NAME = 0x20U, FLD_MASK0_OWNERKEY = 0x40U, FLD_MASK0_OWNERTAG = 0x80U;
        /// <summary>
        /// 0xFF is the union of all eight bits, so MarkDirty marks every conditional attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0xFFU;
    }// End of class FabricBlacklistPol
}// End of namespace 
