/*
 * Represents a read-only relation object named by tDn, and one extra read-only key, parentSKey.
 * LoadFromXml copies attributes into fields, routes unrecognised ones into xtraProperty, and then
 * reads nested elements as children created by ClassFactory, each parsing its own subtree.
 * WriteXml emits the fields as attributes followed by the children via childWriteXml. The relative
 * name comes from MakeRn using tDn, set either by parsing or the third constructor.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Getter-only properties mean fields change only through LoadFromXml, plus tDn through the
    /// constructor.
    /// </summary>
    public class OspfRtIfDefToOspfIf : ManagedObject
    {
        public OspfRtIfDefToOspfIf()
        {
        }

        /// <summary>
        /// Registers the parent both ways: pMo becomes the parent and gains this object as a child;
        /// pMo must not be null.
        /// </summary>
        public OspfRtIfDefToOspfIf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Adds the naming value; e.g. tDn "topology/pod-1/if" gives MakeRn
        /// "rtifDefToOspfIf-[topology/pod-1/if]".
        /// </summary>
        public OspfRtIfDefToOspfIf(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// dirtyMask0 is replaced by the four-bit FLD_MASK0, not merged with it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        private string lcOwn;
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        private string modTs;
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Read-only, filled only from the parentSKey attribute and written back under All.
        /// </summary>
        private string parentSKey;
        public string ParentSKey {
            get {
                return parentSKey;
            }
        }

        private string tCl;
        public string TCl {
            get {
                return tCl;
            }
        }

        private string tDn;
        public string TDn {
            get {
                return tDn;
            }
        }

        // Add a child ManagedObject
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Five privileges, the same list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};

        /// <summary>
        /// dn, rn, parentSKey and tDn each allow lengths 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0u, (uint?) 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Pattern is yyyy-MM-ddTHH:mm:ss, with optional three-digit fraction and optional +hh:mm
        /// offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0u, (uint?) 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) 0u, (uint?) 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the one ReadWrite property; values like "modified" or "created,deleted" match,
        /// up to three comma-joined terms.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?) null, (uint?) null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {"defaultValue","ospfIfDef","unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Naming property filling the {[TDn]} placeholder in Meta's rn pattern and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?) 0u, (uint?) 256u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists eight property metas, one more than the sibling relation classes because of
        /// ParentSKey.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OspfRtIfDefToOspfIf", "ospfRtIfDefToOspfIf", "rtifDefToOspfIf-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,ParentSKeyMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});

        /// <summary>
        /// Four low bits, assigned whole in MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "ospfRtIfDefToOspfIf", option);
        }

        /// <summary>
        /// Dirty on a clean object returns before writing the element, skipping children too; since
        /// all attributes need All, other options write just an empty-attributed element around
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            // parentSKey is written between modTs and rn, following the alphabetical attribute
            // order used here.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("parentSKey", parentSKey);

            // If rn is empty and dn is set, rn becomes dn minus everything up to its last '/'
            // outside square brackets; the balancing group d counts open brackets and (?(d)(?!))
            // rejects a '/' while one is open. E.g. "a/b/rtifDefToOspfIf-[x/y]" becomes
            // "rtifDefToOspfIf-[x/y]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);

            // Children receive the same option, so Dirty filtering recurses.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must precede attribute navigation, after which the reader is on an attribute node
            // rather than the element.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            // Each attribute runs inside its own try, so an exception affects only that attribute.
            while (r.MoveToNextAttribute())
            try {
                switch (r.Name) {
                case "childAction":
                    {
                        childAction = r.Value;
                    }
                    break;
                case "dn":
                    {
                        dn = r.Value;
                    }
                    break;
                case "lcOwn":
                    {
                        lcOwn = r.Value;
                    }
                    break;
                case "modTs":
                    {
                        modTs = r.Value;
                    }
                    break;
                // Copied verbatim; no length check against ParentSKeyMeta is made here.
                case "parentSKey":
                    {
                        parentSKey = r.Value;
                    }
                    break;
                // Falls back to dn only when dn has already been read, i.e. it appeared before rn
                // in the element; otherwise rn stays empty.
                case "rn":
                    {
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    }
                    break;
                case "status":
                    {
                        status = r.Value;
                    }
                    break;
                case "tCl":
                    {
                        tCl = r.Value;
                    }
                    break;
                case "tDn":
                    {
                        tDn = r.Value;
                    }
                    break;
                // Any other attribute name is stored in xtraProperty with its key passed through
                // Utils.FirstCharUpper.
                default:
                    {
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    } break;
                 }
            } catch {
                        // Any exception thrown in the switch lands here, and the value is stored
                        // through xtraProperty's indexer in place of Add.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
                // A self-closing element has nothing more to read.
                if (empty) return;

            while (r.Read())
            {
                // Ends at the first closing tag, which is only this element's own if every child
                // consumed its subtree fully.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                
                if (r.NodeType != XmlNodeType.Element) continue;
                
                // ClassFactory picks the child type from the element name; the child is added
                // before loading.
                var obj = ClassFactory.CreateObject(r.Name);
                AciBase aciObj = obj;

                child.Add(aciObj);

                
                aciObj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // A null tDn gives "rtifDefToOspfIf-[]", since null formats as empty.
            return string.Format("rtifDefToOspfIf-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" without consulting any field.
            return string.Format("None");
        }
    }
}
