using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// A concrete class representation of an ACI managed object named resUReqCtx.
    /// </summary>
    public class ResUReqCtx : ManagedObject
    {
        /// <summary>
        /// The four bits used by MarkDirty for the dirty state.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0f;
        public static string[] AccessPrivilege = { 
            "admin"
        };

        /// <summary>
        /// Ctx and CtxType are naming properties; together they form the relative name.
        /// </summary>
        public static readonly AciPropertyMeta CtxMeta = new AciPropertyMeta("Ctx", "ctx", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512,
            null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CtxTypeMeta = new AciPropertyMeta("CtxType", "ctxType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512,
            null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// A timestamp such as 2015-06-01T12:30:45.123+05:30 matches; fraction and offset are
        /// optional, and "never" is an accepted special value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The naming pattern here must stay in step with MakeRn, which builds the same
        /// "ureqctx-{ctxType}-{ctx}" text.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ResUReqCtx", "resUReqCtx", "ureqctx-{ctxType}-{ctx}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { 
            "admin" }, new AciPropertyMeta[] {
            CtxMeta, CtxTypeMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });

        private string childAction;
        private string ctx;
        private string ctxType;
        private string lcOwn;
        private string modTs;

        public ResUReqCtx()
        {
        }

        /// <summary>
        /// The parent link is set before the object is added to the parent, so the parent sees a
        /// child that already points back to it.
        /// </summary>
        public ResUReqCtx(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Sets the low four dirty bits together, so the object counts as changed as a whole
            // rather than per field.
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Gets the Child Action
        /// </summary>
        /// <value>
        /// Child Action is exclusively for object deletion. 
        /// Specifying <c>deleted</c> for this attribute for an object triggers
        /// the deletion of all its children. This trigger will then undergo a
        /// validation to make sure the deletion is allowed. Validation considers
        /// the configured state and actual state of the system.
        /// </value>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// Gets the Ctx
        /// </summary>
        public string Ctx
        {
            get { return ctx; }
        }

        /// <summary>
        /// Gets the Ctx Type
        /// </summary>
        public string CtxType
        {
            get { return ctxType; }
        }

        /// <summary>
        /// Gets the Local Owner
        /// </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary>
        /// Gets the Mod Ts
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// Adds child managed object to this managed object.
        /// </summary>
        /// <param name = "mo"> Managed object.</param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws if the object does not derive from AciBase.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes managed object to an XML document.
        /// </summary>
        /// <param name = "option">Specifies WriteXmlOption.</param>
        /// <param name = "w">XMLWriter object.</param> 
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "resUReqCtx", option);
        }

        /// <summary>
        /// Writes managed object to an XML document.
        /// </summary>
        /// <param name = "option">Specifies WriteXmlOption.</param>
        /// <param name = "w">XMLWriter object.</param>
        /// <param name = "localName">Specifies local name.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // and its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            { // Nothing to write
                return;
            } 
            w.WriteStartElement(localName);
            // Every attribute is written only in All mode, so in Dirty mode the element is written
            // without attributes and only children follow.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ctx", this.ctx);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ctxType", this.ctxType);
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
                // When rn was never set but dn was, the rn is taken as the text after the last
                // slash of dn, so "uni/x/ureqctx-a-1" writes "ureqctx-a-1".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
}

        /// <summary>
        /// Reads managed object from an XML document.
        /// </summary>
        /// <param name = "r">XMLReader object.</param>
        /// <param name = "Acihandle">APIC DME handle.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before moving through attributes, because once the reader sits
            // on an attribute it no longer reports whether the element was empty.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctx":
                            this.ctx = r.Value;
                            break;
                        case "ctxType":
                            this.ctxType = r.Value;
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
                            // An empty rn attribute is replaced from dn only if dn was read
                            // earlier; attributes arrive in document order, so a dn that follows
                            // rn is not used here.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes this class does not model are kept in xtraProperty under
                            // a name with its first letter raised, so "fooBar" is stored as
                            // "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception)
                {
                    // A failed assignment stores the attribute as an extra property instead of
                    // aborting the load, so one bad attribute never stops the rest from being
                    // read.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag; reading on would consume the
            // parent's following nodes.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // The first end tag reached here closes this element, since each nested child
                // consumes its own end tag in its own LoadFromXml.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the child class; the child is added before it loads
                // itself from the same reader, which it advances past its subtree.
                AciBase _ManagedObject = (AciBase)(ClassFactory.CreateObject(r.Name));
                child.Add(_ManagedObject);
                _ManagedObject.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Method for relative naming of managed object.
        /// </summary>
        public override string MakeRn()
        {
            // CtxType comes first, then Ctx; ctxType "a" and ctx "1" give "ureqctx-a-1". Null
            // fields give empty text, as in "ureqctx--".
            return string.Format("ureqctx-{0}-{1}", this.ctxType, this.ctx);
        }

        /// <summary>
        /// Method for parent distinguished naming of managed object.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

    }
}
