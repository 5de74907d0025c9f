/*
 * Models one keyed entry named failed-[key] as a managed object that is read from and written to
 * XML. LoadFromXml fills the private fields from element attributes, moves unknown or unparsable
 * ones into xtraProperty, then creates each nested element through ClassFactory and passes the
 * same reader down. WriteXml writes the same attribute set back, followed by any children. MakeRn
 * builds the relative name from key, and the static meta fields describe each attribute and the
 * class as a whole.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class FvFailedEpP : ManagedObject
    {
        private string childAction;
        private string key;
        private string lcOwn;
        private string modTs;
        private byte skipCount;
        private uint @try;
        /// <summary>
        /// All four low bits are set; MarkDirty uses this as the full dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 0b1111u;

        public FvFailedEpP()
            : base()
        {
        }

        public FvFailedEpP(ManagedObject pMo)
            : base()
        {
            // Links both ways: first the parent is set on this object, then this object is
            // registered with pMo. A null pMo fails at the latest on the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public FvFailedEpP(ManagedObject pMo, string key)
            : base()
        {
            // Linking happens before key is assigned, so while AddManagedObject runs, Key is still
            // null.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.key = key;
        }

        public override void MarkDirty()
        {
            // This assigns rather than ORs, so any other bits in dirtyMask0 are cleared and
            // exactly bits 0 to 3 remain.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// There is no setter; key is set only by the keyed constructor or by a key attribute in
        /// LoadFromXml, and MakeRn reads it.
        /// </summary>
        public string Key
        {
            get
            {
                return key;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public byte SkipCount
        {
            get
            {
                return skipCount;
            }
        }

        public uint Try
        {
            get
            {
                return @try;
            }
        }

        // Add Child MO
        public void AddChild(ManagedObject mo)
        {
            // Unlike the constructors, this appends straight to the child list without calling
            // SetParentManagedObject on mo and without a duplicate check.
            base.child.Add(mo);
        }

        #region Managed Object Interfaces

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvFailedEpP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, not even its children. A dirty one gets
            // an element with no attributes, because every attribute below is written only under
            // All, and then its children.
            if (option == WriteXmlOption.Dirty &&
                !IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("key", this.key); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            // When rn is empty and dn is not, rn comes from dn by deleting everything up to the
            // last '/' outside square brackets, with the balancing group d counting open brackets.
            // For example, dn "uni/epp/failedepp/failed-[a/b]" gives "failed-[a/b]" because the
            // '/' inside the brackets is skipped.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            // XmlConvert writes numbers in invariant form, which XmlConvert.ToByte and ToUInt32 in
            // LoadFromXml read back.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("skipCount", XmlConvert.ToString(this.skipCount)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("try", XmlConvert.ToString(this.@try)); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, since IsEmptyElement is false once the
            // reader sits on an attribute; it decides whether child content is read.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try 
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "key":
                            key = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rn":
                            // This depends on dn being read first: if rn comes before dn in the
                            // element, this.dn is still empty and rn stays as given, even if that
                            // is empty.
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "skipCount":
                            // A value above 255 or a non-number throws, so skipCount keeps its
                            // prior value. For example, skipCount="300" ends up only as
                            // xtraProperty["SkipCount"] = "300".
                            skipCount = XmlConvert.ToByte(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "try":
                            @try = XmlConvert.ToUInt32(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // raised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
				{
					// Every failed parse, and any throw from the Add above, lands here and stores
					// the raw value through the indexer under the name with its first letter
					// raised.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            if (isEmpty) { return; }
            while (r.Read())
            {
                // The first EndElement seen here is taken as this element's close and ends the
                // load, which relies on each child's LoadFromXml consuming its own subtree; text,
                // whitespace and other non-element nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The element name chooses the type, and the child is added to the list before it
                // loads, so it stays in the list even if its load throws.
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For example, key "abc" gives "failed-[abc]", matching the Meta pattern
            // "failed-{[Key]}", while a null key gives "failed-[]".
            return String.Format("failed-[{0}]", this.key);
        }

        public string MakePDn()
        {
            // A fixed string, equal to the container's MakePDn "uni/epp" joined by '/' with the
            // container's Meta name "failedepp".
            return String.Format("uni/epp/failedepp");
        }

        public static string[] AccessPrivilege = new string[]{"admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Naming access marks key as the property that the rn pattern failed-{[Key]} is built
        /// from.
        /// </summary>
        public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta SkipCountMeta = new AciPropertyMeta("SkipCount", "skipCount", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only property marked ReadWrite; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Lists the property metas for every attribute WriteXml writes except childAction, in the
        /// same order. The list after OutputOnly is empty here, whereas the container's holds
        /// FvFailedEpP.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvFailedEpP", "fvFailedEpP", "failed-{[Key]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{FvFailedEpP.DnMeta, FvFailedEpP.KeyMeta, FvFailedEpP.LcOwnMeta, FvFailedEpP.ModTsMeta, FvFailedEpP.RnMeta, FvFailedEpP.SkipCountMeta, FvFailedEpP.StatusMeta, FvFailedEpP.TryMeta});
        #endregion
    }
}
