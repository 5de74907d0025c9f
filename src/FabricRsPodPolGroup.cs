/*
 * Models a read-only relation object whose XML element is fabricRsPodPolGroup. Its relative name
 * is built from the target dn, as "rspodPolGroup-[tDn]". The object is loaded from an XmlReader
 * together with its nested children, and written back through an XmlWriter. Every property has
 * only a getter, and tDn can also be given in a constructor for naming. MarkDirty sets dirtyMask0,
 * but WriteXml tests no mask bits: in Dirty mode it checks only IsDirty, then writes the element
 * with no attributes, followed by its children. Unknown or unparsable attributes are kept in
 * xtraProperty during load.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricRsPodPolGroup : ManagedObject
    {
        /// <summary>
        /// Backing fields are filled directly by LoadFromXml. Only tDn can also come from a
        /// constructor.
        /// </summary>
        private String childAction;
        private String deplSt;
        private String forceResolve;
        private String lcOwn;
        private String modTs;
        private String monPolDn;
        private String rType;
        private String state;
        private String stateQual;
        private String tCl;
        private String tDn;
        private String tType;
        /// <summary>
        /// Four bits (1|2|4|8 = 15). No constant here names a single bit, and WriteXml tests none
        /// of them.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
        /// <summary>
        /// A writable static array whose single entry matches the privilege list given to Meta.
        /// </summary>
        public static String[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Accepts up to twelve comma-separated deployment-state words, for example "delivered" or
        /// "node-not-ready,policy-deployment-failed". The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricPodPGrp", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// TDn is the only property with Naming access, and it feeds the bracketed part of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The relative-name template "rspodPolGroup-{[TDn]}" matches the string MakeRn builds.
        /// AccessType.OutputOnly fits the absence of any setter.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsPodPolGroup", "fabricRsPodPolGroup", "rspodPolGroup-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FabricCreatedBy", "FaultCounts", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[]{DeplStMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
        public FabricRsPodPolGroup()
        {
        }
        /// <summary>
        /// Records the parent first, then has the parent register this object. tDn stays null
        /// unless it is loaded later.
        /// </summary>
        public FabricRsPodPolGroup(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// Parameter tDn is for naming.
        public FabricRsPodPolGroup(ManagedObject pMo, String tDn)
        {
            // Same registration order as the two-argument-free constructor. tDn is stored
            // afterwards without any pattern or length check, so the value given is exactly what
            // MakeRn will embed.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        public override void MarkDirty()
        {
            // Overwrites the mask with all four bits. In this class the mask affects WriteXml only
            // through IsDirty.
            dirtyMask0 = FLD_MASK0;
        }
        // Disable "missing XML comment" warning
        #pragma warning disable 1591

        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public String DeplSt
        {
            get
            {
                return this.deplSt;
            }
        }

        public String ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
        }

        public String LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public String ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public String MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public String RType
        {
            get
            {
                return this.rType;
            }
        }

        public String State
        {
            get
            {
                return this.state;
            }
        }

        public String StateQual
        {
            get
            {
                return this.stateQual;
            }
        }

        public String TCl
        {
            get
            {
                return this.tCl;
            }
        }

        /// <summary>
        /// A getter only: tDn changes only through the naming constructor or the "tDn" attribute in
        /// LoadFromXml.
        /// </summary>
        public String TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public String TType
        {
            get
            {
                return this.tType;
            }
        }

        /// <summary>
        /// Adds mo to child without setting its parent or checking for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        // WriteXmlOption specifies if we should include all properties or only the ones changed
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
			// Uses the class's own element name. The overload below does the writing.
			WriteXml(w, "fabricRsPodPolGroup", option);
        }

        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // In Dirty mode an unchanged object writes nothing, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
            {
                return;
            }
            // Every attribute below is written only under All. Under Dirty the element is written
            // empty, with only its children inside.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("deplSt", this.deplSt);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("forceResolve", this.forceResolve);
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
                 w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("rType", this.rType);
            }
            if (option == WriteXmlOption.All)
            {
                 // When rn is empty but dn is set, the rn is taken from dn by removing everything
                 // up to the last '/' outside square brackets. For example,
                 // "x/y/rspodPolGroup-[a/b]" gives "rspodPolGroup-[a/b]", because the '/' inside
                 // the brackets is skipped.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("tType", this.tType);
            }
            
            // Children are written inside this element with the same option, so the Dirty check
            // above repeats for each of them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Read before moving onto attributes, because on an attribute node IsEmptyElement no
            // longer reflects the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are taken in document order. Every case copies the text as-is, so values
            // are not checked against the patterns in the metas.
            while(r.MoveToNextAttribute()) 
            {
                try 
                {
                    switch (r.Name) 
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "deplSt":
                            this.deplSt = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;

                        case "rType":
                            this.rType = r.Value;
                            break;

                        case "rn":
                            // The rn is derived from dn only if dn came earlier in the element and
                            // the rn text is empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "state":
                            this.state = r.Value;
                            break;

                        case "stateQual":
                            this.stateQual = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "tCl":
                            this.tCl = r.Value;
                            break;

                        case "tDn":
                            // Overwrites any tDn given to the naming constructor, which changes
                            // what MakeRn returns afterwards.
                            this.tDn = r.Value;
                            break;

                        case "tType":
                            this.tType = r.Value;
                            break;

                        default:
                            // Unrecognised attributes are kept under a key with an upper-case
                            // first letter. A repeated key makes Add throw, and the catch handles
                            // it.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The indexer replaces the stored value, so the last occurrence of a repeated
                    // attribute wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so returning here avoids reading
            // past it.
            if(isEmptyElement)
            {
                return;
            }
            // Each child consumes its own subtree through its LoadFromXml, so the first EndElement
            // reached here belongs to this element.
            while(r.Read()) 
            {
                // End of current element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Ignore anything other than element. But this should never happen
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name alone picks the child type. The child is added to child before
                // its contents are read.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Puts tDn inside square brackets, e.g. tDn "uni/p-1" gives "rspodPolGroup-[uni/p-1]". A
        /// null tDn gives "rspodPolGroup-[]" because interpolation turns null into empty text.
        /// </summary>
        public override string MakeRn()
        {
            return $"rspodPolGroup-[{this.tDn}]";
        }

        /// <summary>
        /// Always returns the fixed text "None". It does not use dn or the parent.
        /// </summary>
        public string MakePDn()
        {
            return $"None";
        }
        // Re-enable warning
        #pragma warning restore 1591
    }
}
