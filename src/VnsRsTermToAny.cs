/*
 * Represents one relation object whose properties are read-only strings (plus one unsigned segment
 * value), and moves them to and from XML. A parent-taking constructor links the object both ways
 * with its container. LoadFromXml fills the fields from an element's attributes and recursively
 * builds child objects, which WriteXml later emits under the element. The static metadata
 * describes each property and the class as a whole, and MakeRn builds the relative name from tDn,
 * the only naming property.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class VnsRsTermToAny: ManagedObject
    {
	    private static Dictionary<string, int> propertyIndex;
        public VnsRsTermToAny()
        {
            /* No Argument Constructor*/
        }

        /// <summary>
        /// Sets the parent link and then registers this object in the parent's child collection, so
        /// each side refers to the other once construction ends.
        /// </summary>
        public VnsRsTermToAny(ManagedObject pMo)
        {
            /* Any Container Parent */
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same linking as the single-argument constructor, and it also stores tDn, which MakeRn
        /// needs to build the relative name.
        /// </summary>
        public VnsRsTermToAny(ManagedObject pMo, string tDn)
        {
            /* Any Container Parent */
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Every field of the dirty mask is flagged at once by assigning FLD_MASK0 (15, the low
        /// four bits). IsDirty then decides whether a Dirty-mode WriteXml writes this node.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public string AnyDn { get { return anyDn; } }			
        protected internal string ChildAction { get { return childAction; } }			
        public string CtxDefDn { get { return ctxDefDn; } }
        /// <summary>
        /// The policy communication tag of the bridge domain or VRF that contains the consumer/provider endpoint groups.
        /// </summary>
        public string CtxPcTag { get { return ctxPcTag; } }
        /// <summary>
        /// Stored as uint. It is parsed with XmlConvert.ToUInt32 when loading and formatted with
        /// XmlConvert.ToString when writing, so it round-trips as a plain decimal number.
        /// </summary>
        public uint CtxSeg { get { return ctxSeg; } }
        /// <summary>
        /// If set to yes, resolution of the target is forced even with no relation instance.
        /// </summary>
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string RType { get { return rType; } }			
        public string State { get { return state; } }			
        public string StateQual { get { return stateQual; } }			
        public string TCl { get { return tCl; } }			
        public string TDn { get { return tDn; } }			
        public string TType { get { return tType; } }
        private string anyDn;
        private string childAction;
        private string ctxDefDn;
        private string ctxPcTag;
        private uint ctxSeg;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private const uint FLD_MASK0 = (uint)15;
        /// <summary>
        /// Holds the same two privileges that are passed to the class metadata in Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","nw-svc-policy" };


        public static readonly AciPropertyMeta AnyDnMeta = new AciPropertyMeta("AnyDn", "anyDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta CtxDefDnMeta = new AciPropertyMeta("CtxDefDn", "ctxDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta CtxPcTagMeta = new AciPropertyMeta("CtxPcTag", "ctxPcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"any" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta CtxSegMeta = new AciPropertyMeta("CtxSeg", "ctxSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"false", @"no", @"true", @"yes" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Accepts a value shaped like YYYY-MM-DDThh:mm:ss, with optional three-digit milliseconds
        /// and an optional +hh:mm offset. The listed constants "defaultValue" and "never" are
        /// allowed as well.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"local", @"mo", @"service" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"formed", @"invalid-target", @"missing-target", @"unformed" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"default-target", @"defaultValue", @"mismatch-target", @"none" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three
        /// comma-separated words from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"unspecified", @"vzAny" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// TDn is the only property with Naming access. Its value becomes the bracketed part of the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"all", @"defaultValue", @"mo", @"name" }, new string[] { @"0-4294967295" });
        
        /// <summary>
        /// The "rstermToAny-{[TDn]}" template matches the string that MakeRn formats. The property
        /// array lists every property meta declared above, including Dn, Rn and Status, which are
        /// written from fields outside this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsTermToAny", "vnsRsTermToAny", "rstermToAny-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "VnsFltInst" }, new string[] { "admin", "nw-svc-policy" }, new AciPropertyMeta[] { AnyDnMeta, CtxDefDnMeta, CtxPcTagMeta, CtxSegMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

		
        /// <summary>Method to add a child managed object to the class</summary>
        /// <param name="mo"><see cref="ManagedObject"/> that needs to be added as a child of the object</param>
        /// <returns>none</returns>
	    public void AddChild(ManagedObject mo)
	    {
	        // Appends the object directly to the child list. Unlike the constructors, it does not
	        // set the child's parent.
	        this.child.Add(mo);
	    }

        /// <summary>
        /// Delegates with the element name "vnsRsTermToAny", the same XML name the class metadata
        /// uses.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsRsTermToAny", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a node that reports no changes is skipped completely, and so are all
            // of its children, because they are only written from inside this element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                /* Dont write node, if the node is not a dirty node */
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. With any other option, the element is
            // written with no attributes and contains only its children's output.
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("anyDn", this.anyDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("ctxDefDn", this.ctxDefDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("ctxPcTag", this.ctxPcTag);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("ctxSeg", System.Xml.XmlConvert.ToString(this.ctxSeg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is empty but dn is set, the relative name is taken from dn. The regex
                // removes everything up to the last "/" that is not inside square brackets. It
                // pushes the group d on "[" and pops it on "]", and the conditional (?(d)(?!))
                // rejects any match that ends with an unclosed bracket. For example,
                // "uni/tn-a/rstermToAny-[uni/x]" gives "rstermToAny-[uni/x]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            // Children are written after all attributes and before the end tag. XmlWriter cannot
            // take an attribute once element content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>Loads the object and its children from XML</summary>
        /// <param name="r">XmlReader object that contains the data</param>
        /// <param name="Acihandle">AciHandle contains the ACIHandle object that the MO belongs to</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read while the reader is still on the element node, since
            // MoveToNextAttribute moves it off. A true value here means a self-closing element
            // that has no children to read, despite the variable's name.
            bool hasChild = r.IsEmptyElement;

            // The handle is set before any attribute is parsed, and the same handle is passed to
            // every child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "anyDn":
                            this.anyDn = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctxDefDn":
                            this.ctxDefDn = r.Value;
                            break;
                        case "ctxPcTag":
                            this.ctxPcTag = r.Value;
                            break;
                        case "ctxSeg":
                            // XmlConvert.ToUInt32 throws on text that is not a valid uint, such as
                            // "-1" or a value above 4294967295. The catch below then stores the
                            // raw text as an extra property, and ctxSeg keeps its previous value.
                            this.ctxSeg = System.Xml.XmlConvert.ToUInt32 (r.Value);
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
                            // Deriving rn from dn works only if the dn attribute came before rn in
                            // the element. Otherwise dn is still unset and the empty attribute
                            // value is kept.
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
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;

                        default:
                            // Attributes with no matching field are kept in xtraProperty, under a
                            // key that Utils.FirstCharUpper makes from the attribute name. Add
                            // throws if the same key comes twice, and the catch then overwrites
                            // that entry.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // This fallback uses the indexer, so a failed parse or a duplicate key stores
                    // the raw value instead of ending the load with an exception.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends here. Reading further would consume the parent's
            // following nodes.
            if (hasChild)
            {
                /* if this element does not have any child element */
                return;
            }
            /* While loop to walk through all the XML nodes at this depth */
            while (r.Read())
            {
                // An end element at this point closes this object's own element, so the loop stops
                // once its direct children are consumed.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    /* if the node type is 
                        * End Element, detected that would mean, that there are no more levels for this XML */
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    /* skip nodes that are not elements, such as CDATA */
                    continue;
                }
                else
                {
                    // ClassFactory.CreateObject builds the child from the element name. The child
                    // is added to the list before it loads, and its own LoadFromXml reads the
                    // whole subtree, so on return the reader is at the child's end tag or its
                    // self-closing element.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Wraps tDn in square brackets. For example, tDn "uni/tn-a/ctx-b" gives
        /// "rstermToAny-[uni/tn-a/ctx-b]". The brackets keep any "/" inside tDn from counting as a
        /// separator when rn is later derived from dn with the bracketed regex.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"rstermToAny-[{0}]", this.tDn); 
        }

        /// <summary>
        /// Returns the literal text "None" every time, whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None"); 
        }
    }
}
