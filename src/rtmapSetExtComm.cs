/*
 * Reads and writes one route-map set action for an extended community as XML. LoadFromXml copies
 * each known attribute into a private field and puts unknown or failing ones into xtraProperty. It
 * then builds one child object per nested element through ClassFactory until it meets an end tag.
 * WriteXml emits the same attributes only under the All option, derives rn from dn when rn is
 * empty, and passes nested output to childWriteXml. The static metadata gives each attribute's XML
 * name, type, access and allowed values, and names RtmapSetCommItem as the child class.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class RtmapSetExtComm : ManagedObject
    {
        public RtmapSetExtComm()
        {

        }

        /// <summary>
        /// Sets pMo as parent before calling pMo.AddManagedObject, so the parent is handed an
        /// object whose parent link is already in place.
        /// </summary>
        public RtmapSetExtComm(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Replaces any earlier mask with FLD_MASK0 instead of combining with it.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Holds the same four privilege names that Meta receives as its own array, but the two
        /// arrays are separate objects, so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "admin",
            "fabric-connectivity-l3",
            "tenant-connectivity-l3",
            "tenant-ext-connectivity-l3",

         };
        #region Property Meta
        /// <summary>
        /// Descr may hold up to 128 characters drawn from letters, digits, space and the
        /// punctuation listed in the class; entries with a null pattern rely only on their
        /// allowed-value lists.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// ModTs follows year-month-day, a T, then hours, minutes and seconds, with an optional
        /// three-digit fraction and an optional +hh:mm offset; the listed value never is also
        /// accepted.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "non-transitive", "transitive" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SetCriteriaMeta = new AciPropertyMeta("SetCriteria", "setCriteria", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "append", "defaultValue", "none", "replace" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status accepts up to three of created, modified and deleted joined by commas, such as
        /// created,modified, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "ext-gen-community", "ip-nh", "local-pref", "metric", "ospf-fwd-addr", "ospf-nssa", "reg-community", "rt-tag", "rt-weight", "rtt-community" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the class to element name rtmapSetExtComm and short name sextcomm, and lists all
        /// ten property metas in the order WriteXml writes the matching attributes; childAction has
        /// no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtmapSetExtComm", "rtmapSetExtComm", "sextcomm", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "RtmapSetCommItem" }, new string[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, ScopeMeta, SetCriteriaMeta, StatusMeta, TypeMeta }
);
        #endregion //Property Meta

        #region Property
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        /// <summary>
        /// The public properties have getters only; their fields are assigned in LoadFromXml and
        /// stay null until a matching attribute has been read.
        /// </summary>
        public string Descr
        {
            get { return this.descr; }
        }
        public string LcOwn
        {
            get { return this.lcOwn; }
        }
        public string ModTs
        {
            get { return this.modTs; }
        }
        public string Name
        {
            get { return this.name; }
        }
        public string Scope
        {
            get { return this.scope; }
        }
        public string SetCriteria
        {
            get { return this.setCriteria; }
        }
        public string Type
        {
            get { return this.type; }
        }

        #endregion //Property
        #region Meta
        /// <summary>
        /// This method is used to add a child MO to this RtmapSetExtComm
        /// </summary>
        /// <param name="mo">a ManagedObject as child of this RtmapSetExtComm</param>
        public void AddChild(ManagedObject mo)
        {
            
            // The cast throws InvalidCastException when mo is not an AciBase; unlike the
            // constructor taking a parent, this sets no parent link on the child.
            child.Add((AciBase)mo);
        }

        #endregion //Meta

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses rtmapSetExtComm as the element name; the overload below lets a caller write the
            // same content under a different tag.
            WriteXml(w, "rtmapSetExtComm", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that is not dirty writes nothing at all, children included.
            if ((option == WriteXmlOption.Dirty)
                 && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for All; any other option produces just the element
            // plus whatever childWriteXml writes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, the regex strips dn up to its last slash that
                // lies outside square brackets, tracking depth with a balancing group. Example: dn
                // uni/tn-a/out-[x/y] gives rn out-[x/y], because the slash inside the brackets is
                // skipped. A dn with no such slash is written unchanged.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("scope", this.scope);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("setCriteria", this.setCriteria);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }

            // Children are written inside this element, with the same option, before the end tag
            // closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute, since once the reader sits on an attribute
            // IsEmptyElement no longer describes the element; a self-closing element has no
            // children to read.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn works only if dn was read earlier in this loop;
                            // when rn comes before dn in the element, dn is still unset and rn
                            // keeps the empty value.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "scope":
                            this.scope = r.Value;
                            break;
                        case "setCriteria":
                            this.setCriteria = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Any attribute name not matched above is stored in xtraProperty under
                            // the key Utils.FirstCharUpper returns for that name.
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If a case throws, for instance when Add meets a key already present, the
                    // value is stored through the indexer instead, so a repeated name ends with
                    // its last value.
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) return;
            // The first Read leaves the attributes and moves past the start tag; the loop returns
            // at the first EndElement it reaches, treated as this element's closing tag.
            while (r.Read())
            {
                // end of XML has reached
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {

                    continue;
                }

                // Each nested element becomes an object chosen by its tag name, is added to child
                // before it loads, and then reads its own attributes and children with the same
                // handle.
                AciBase nmo = ClassFactory.CreateObject(r.Name);
                this.child.Add(nmo);

                nmo.LoadFromXml(r, Acihandle);
            }



        }

        public string MakePDn()
        {
            // Returns the literal text None; no parent DN is built from any field.
            return string.Format("None");
        }

        /// <summary>
        /// Value that MarkDirty copies into dirtyMask0: the low four bits set.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu ;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string scope;
        private string setCriteria;
        private string type;

        static Dictionary<string, int> propertyIndex = new Dictionary<string, int>
        {
            {"DN", 0}
            , {"lcOwn", 2}
            , {"modTs", 3}
            , {"name", 4}
            , {"rn", 5}
            , {"scope", 6}
            , {"setCriteria", 7}
            , {"type", 9}

        };
    }
}
