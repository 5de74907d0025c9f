/*
 * Models an object whose properties have only getters, so its state comes from XML alone.
 * LoadFromXml copies each known attribute into a field or into the inherited dn, rn and status,
 * and keeps unknown attributes in xtraProperty. It then creates a child through ClassFactory for
 * every nested element and loads that child recursively. WriteXml reverses this: it writes each
 * attribute only under WriteXmlOption.All and then hands the children to childWriteXml. The static
 * metadata records each property's XML name, access type, limits and pattern or allowed values,
 * plus the class's fixed relative name and permitted child classes.
 */
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{

    public class VzFltTaskAggrCont : ManagedObject
    {
        public VzFltTaskAggrCont() { }

        /// <summary>
        /// Calls SetParentManagedObject with the parent first, then registers this object with that
        /// parent through AddManagedObject, so the link is set up from both sides.
        /// </summary>
        public VzFltTaskAggrCont(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Descr and OwnerKey accept up to 128 characters from one set of letters, digits, space
        /// and the listed punctuation, and OwnerTag uses the same set capped at 64. Descr, Name,
        /// OwnerKey, OwnerTag and Status are ReadWrite, and the other four are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn have explicit bounds of 0 and 256 in place of a pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The timestamp pattern is a four-digit year, month 01-12 and day 00-31, then 'T', hour
        /// 00-23, and minutes and seconds 00-59. An optional dot with three digits may follow, then
        /// an optional '+HH:MM' offset. 'defaultValue' and 'never' are also listed as values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status takes up to three comma-separated words from created, modified and deleted, for
        /// example 'created,modified'. The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>
        /// The relative name is the fixed 'fltAggrCont', with no property substituted into it. The
        /// allowed child classes are FaultCounts, FaultDelegate, HealthInst and VzFltTaskAggr, and
        /// the property array holds the nine metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzFltTaskAggrCont", "vzFltTaskAggrCont", "fltAggrCont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "VzFltTaskAggr" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });


        /// <summary>
        /// LoadFromXml is the only code in this class that assigns these fields. Until then they
        /// stay null and are written as empty attributes.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;

        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 rather than combining them, so any bits set there
        /// earlier are replaced. WriteXml under the Dirty option writes nothing unless IsDirty
        /// reports true.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string Descr
        {
            get { return descr; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string Name
        {
            get { return name; }
        }

        public string OwnerKey
        {
            get { return ownerKey; }
        }

        public string OwnerTag
        {
            get { return ownerTag; }
        }

        /// <summary>
        /// Appends to the inherited child list but does not set this object as the child's parent.
        /// The one-argument constructor, by contrast, calls SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            child.Add(mo);
        }

        /// <summary>
        /// Supplies this class's element name and passes the option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzFltTaskAggrCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        { 
            // Under Dirty, a clean object writes nothing, not even its children. A dirty object
            // still gets its element, but every attribute below is written only for All. With any
            // other option the element therefore holds only its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            
            // Prefixing "" turns a null field into an empty string, so the attribute is always
            // present under All.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", "" + this.childAction);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", "" + this.descr);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", "" + this.dn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", "" + this.lcOwn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", "" + this.modTs);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", "" + this.name);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ownerKey", "" + this.ownerKey);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ownerTag", "" + this.ownerTag);
            
            // An unset rn is derived from dn by dropping everything up to the last slash. If both
            // rn and dn are empty, rn is written as it stands, empty or null.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", "" + (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", "" + this.status);
            
            // Children are written with the same option and placed inside this element before its
            // end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be captured before MoveToNextAttribute, because it reports false
            // once the reader sits on an attribute. An element like <x/> has no end tag, so the
            // method must return right after its attributes.
            var emptyElem = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            // Attributes arrive in document order, so the rn case below can fall back to dn only
            // if dn came first. WriteXml writes dn before rn.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                        {
                            childAction = r.Value;
                            break;
                        }
                        case "descr":
                        {
                            descr = r.Value;
                            break;
                        }
                        case "dn":
                        {
                            dn = r.Value;
                            break;
                        }
                        case "lcOwn":
                        {
                            lcOwn = r.Value;
                            break;
                        }
                        case "modTs":
                        {
                            modTs = r.Value;
                            break;
                        }
                        case "name":
                        {
                            name = r.Value;
                            break;
                        }
                        case "ownerKey":
                        {
                            ownerKey = r.Value;
                            break;
                        }
                        case "ownerTag":
                        {
                            ownerTag = r.Value;
                            break;
                        }
                        case "rn":
                        {
                            // Example: with an empty rn, dn 'uni/tn-a/ap-[x/y]' gives rn
                            // 'ap-[x/y]'. The slash inside the brackets is rejected because the
                            // bracket group is still open there, so the match ends at the slash
                            // before 'ap'.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        case "status":
                        {
                            status = r.Value;
                            break;
                        }
                        default:
                        {
                            // Any attribute without a case is kept under the key
                            // Utils.FirstCharUpper returns for its name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // If a case throws, for example if Add refuses a key that is already present,
                    // the indexer stores the value instead, overwriting rather than failing. The
                    // loop then continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            if (emptyElem)
                return;


            // An end tag returns, which works only because each child's LoadFromXml stops on its
            // own end tag. Text, whitespace and other non-element nodes are skipped, and each
            // element becomes a child.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                // The child is added to the list before its own attributes and content are loaded,
                // and it receives the same handle.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add((AciBase)mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Returns an empty string in every case.
        /// </summary>
        public string MakePDn()
        {
            return "";
        }

    }
}
