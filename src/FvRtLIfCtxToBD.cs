/*
 * Maps the fvRtLIfCtxToBD XML element to a node in a tree of ManagedObject objects, and maps it
 * back. LoadFromXml copies known attributes into private fields and puts the other attributes into
 * xtraProperty. It then builds one child per nested element through ClassFactory and hands the
 * same reader to that child. WriteXml does the reverse: it writes the attributes when the option
 * is All and then passes the same option to childWriteXml. The static meta fields describe the
 * properties and an rn format that puts tDn in brackets, which is also what MakeRn builds.
 */
namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;

    // <summary>
    // Logical Interface Context to BD Relation
    // </summary>
    // <remarks>
    // <para> Type: N/A.</para>
    // <para> Class Id: unspecified.</para>
    // </remarks>
    public class FvRtLIfCtxToBD : ManagedObject
    {
        /// <summary>
        /// Only LoadFromXml fills this field and the fields below it; their properties are
        /// get-only.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// Besides LoadFromXml, only the tDn constructor sets this field, and MakeRn puts it inside
        /// the relative name.
        /// </summary>
        private string tDn;

        /// <summary>
        /// 0xf sets the four low bits (binary 1111). MarkDirty copies the whole mask into
        /// dirtyMask0 in one step.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        // <summary>
        // Default constructor
        // </summary>
        // <remarks>
        // Only used as a super constructor.
        // </remarks>
        public FvRtLIfCtxToBD()
            : base()
        {
        }

        // <summary>
        // Constructor
        // </summary>
        // <remarks/>
        public FvRtLIfCtxToBD(ManagedObject pMo)
        {
            // Sets the back-link first and then has the parent record this object, so both
            // directions exist once the constructor returns. A null pMo fails no later than the
            // AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // <summary>
        // Constructor
        // </summary>
        // <remarks/>
        public FvRtLIfCtxToBD(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is set only after AddManagedObject has run, so during that call tDn is still
            // null and MakeRn would give "rtvnsLIfCtxToBD-[]".
            this.tDn = tDn;
        }

        public override void MarkDirty()
        {
            // Overwrites dirtyMask0 instead of OR-ing into it, so afterwards it equals 0xf
            // whatever bits were set before.
            dirtyMask0 = FLD_MASK0;
        }

        // <summary>
        // Accesses the childAction property value.
        // </summary>
        protected internal new string ChildAction
        {
            // Because of the new modifier, a call through a ManagedObject reference binds to the
            // inherited ChildAction and not to this getter.
            get
            {
                 return this.childAction;
            }
        }

        // <summary>
        // Accesses the lcOwn property value.
        // </summary>
        public string LcOwn
        {
            get
            {
                 return this.lcOwn;
            }
        }

        // <summary>
        // Accesses the modTs property value.
        // </summary>
        public string ModTs
        {
            get
            {
                 return this.modTs;
            }
        }

        // <summary>
        // Accesses the tCl property value.
        // </summary>
        public string TCl
        {
            get
            {
                 return this.tCl;
            }
        }

        // <summary>
        // Accesses the tDn property value.
        // </summary>
        public string TDn
        {
            get
            {
                 return this.tDn;
            }
        }

        // <summary>
        // Adds a child Managed Object to the current one.
        // </summary>
        public void AddChild(ManagedObject mo)
        {
            // Only appends mo to the child list. Unlike the pMo constructor, it does not call
            // SetParentManagedObject.
            this.child.Add(mo);
        }

        // <summary>
        // Writes object to xml writer.
        // </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // fvRtLIfCtxToBD is also the XML name given in Meta, so output written here can be
            // read back by name.
            WriteXml(w, "fvRtLIfCtxToBD", option);
        }

        // <summary>
        // Writes object to xml writer.
        // </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing at all, not even an empty
            // element, so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
       
            // Every attribute has to be written before childWriteXml, because XmlWriter cannot add
            // attributes to an element once child content has started.
            w.WriteStartElement(localName);
            // For any option other than All, no attributes are written, and the element holds only
            // what childWriteXml adds.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // When rn is null or empty but dn is set, the rn written is the last segment of dn.
            // For example, dn "a/b/rtvnsLIfCtxToBD-[x]" gives rn "rtvnsLIfCtxToBD-[x]". The regex
            // removes everything up to the last slash outside brackets, so slashes inside them are kept.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)  && !string.IsNullOrEmpty(this.dn)? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            // status is written as stored. Nothing here checks it against the pattern in
            // StatusMeta.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            // The children's output gets the same option this call received.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // <summary>
        // Saves object from xml reader.
        // </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before the attribute loop, because once the reader sits on an
            // attribute, IsEmptyElement is false.
            var isEmpty = r.IsEmptyElement;
            // The same handle is later passed to each child's LoadFromXml, so the whole loaded
            // subtree receives it.
            SetHandle(Acihandle);
            // Attributes arrive in document order, which matters for the rn case below.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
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
                        case "rn":
                            // An empty rn is taken from dn only if dn came earlier in the element;
                            // if rn comes first, it stays empty. For example, dn
                            // "p/rtvnsLIfCtxToBD-[q/r]" followed by rn "" stores
                            // "rtvnsLIfCtxToBD-[q/r]".
                            this.rn = string.IsNullOrEmpty(r.Value) &&  !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        default:
                            // Attribute names with no case above are stored in xtraProperty under
                            // the key that Utils.FirstCharUpper returns for the name.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // Any exception from the switch, including one from Add, ends up here. The
                    // value is stored through the indexer and the loop moves on to the next
                    // attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }   
            }

            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's next node.
            if (isEmpty) return;

            // The first Read also moves off the attribute node. The EndElement that stops the loop
            // is this element's own end tag, since each child, like this method, stops on its own
            // end tag.
            while (r.Read()) 
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads its own attributes and children.
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For example, tDn "a/b" gives "rtvnsLIfCtxToBD-[a/b]", and a null tDn gives
            // "rtvnsLIfCtxToBD-[]". The brackets keep the rn regex from treating the slashes
            // inside tDn as separators.
            return string.Format("rtvnsLIfCtxToBD-[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns its format unchanged, so every object gets
            // the literal text None.
            return string.Format(@"None");
        }

        // <summary>
        // Privileges required to view or set properties on this class
        // </summary>
        public static String[] AccessPrivilege = { "admin", "tenant-connectivity-l2" };

        // <summary>
        // This class defines the following properties.
        // </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// LcOwnMeta lists six constants for lcOwn, defaultValue among them, and marks it ReadOnly
        /// to match its get-only property.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a timestamp: four-digit year, month 01–12, day 00–31, a T, hours
        /// 00–23 with minutes and seconds, an optional three-digit fraction and an optional +HH:MM
        /// offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified
        /// and deleted joined by commas, such as "created,deleted", and also matches an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","unspecified","vnsALIfCtx","vnsLIfCtx","vnsLIfHint","vnsLIfHintInst" }, new string[] { "0-4294967295" });
        /// <summary>
        /// TDn is the only Naming property, and it is the one that {[TDn]} in the rn format of Meta
        /// refers to.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// childAction has a field and an XML attribute but no entry in this property list. The
        /// privilege list holds the same two names as AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtLIfCtxToBD", "fvRtLIfCtxToBD", "rtvnsLIfCtxToBD-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin","tenant-connectivity-l2" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });


    } // End of class FvRtLIfCtxToBD
} // End of namespace Calranex.Aci
