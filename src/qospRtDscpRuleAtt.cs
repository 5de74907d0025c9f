/*
 * Represents a managed object keyed by the target DN in tDn, with the same shape and flow as its
 * dot1p sibling but its own XML name and rn prefix. Metadata lists the eight properties, and the
 * constructors link the object to a parent before adding it as a child. WriteXml writes the fields
 * as attributes and then the children. LoadFromXml reads attributes into fields, diverts unknown
 * or unparsable ones into xtraProperty, and recursively loads children created by ClassFactory
 * from the shared reader.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    ///<summary>
    ///DSCP Egress Rule Collision Pool
    ///A class that represents the most specific relation between the DSCP values at ingress and egress. This class is not usually instantiated. However, if it is, it must be instantiated using the tDn property of one of its parent objects.
    ///</summary>
    public class QospRtDscpRuleAtt : ManagedObject
    {
        
        #region Standard Constraints
        
        /// <summary>
        /// Kept apart from the privilege array built inside Meta, so the two can drift if only one
        /// is edited.
        /// </summary>
        public static string[] AccessPrivilege =  
        {
            "access-qos",
            "admin",
        };
        #endregion

        #region Property MetaDataConstructer
        /// <summary>
        /// Only TSKey narrows the range string, to 1-4096; the string-typed properties carry
        /// 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern admits strings such as "deleted" or "created,modified" and also the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l2CktEp", "unspecified", "vlanCktEp", "vxlanCktEp" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The Naming access type marks tDn as the value that MakeRn places between the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"1-4096" });
        #endregion
        /// <summary>
        /// The rn template "rtl2DscpRuleAtt-{[TDn]}" and MakeRn agree on the prefix and the
        /// bracketed tDn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
        /* Meta */ "QospRtDscpRuleAtt",
        /* xmlName */ "qospRtDscpRuleAtt",
        /* rn[] */ "rtl2DscpRuleAtt-{[TDn]}",
        /* version */ _VersionMeta.Version102j,
        /* access */ AciMoMeta.AccessType.OutputOnly,
        /* parent[] */ new string[]{},
        /* accessPrivilege[] */ new string[]{"access-qos", "admin"},
        /* property[] */ new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta,TSKeyMeta});
        
        #region Constructors

        /// <summary>
        /// <para> Constructor of class 'QospRtDscpRuleAtt'. </para>
        /// </summary>
        public QospRtDscpRuleAtt() :
        base()
        {
        }
        /// <summary>
        /// For normal cretion of sub object ,you can just provide its parent MO instance
        /// The 'rn' will auto generate by aci SDK
        /// </summary>
        public QospRtDscpRuleAtt(ManagedObject pMo) : base()
        {
            // The parent link is set first, then the parent is asked to add this object among its
            // children.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Creates the object under its parent MO with the given target DN as naming property.
        /// </summary>
        public QospRtDscpRuleAtt(ManagedObject pMo, string tDn) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Set only after the parent has added this object, so AddManagedObject runs while tDn
            // is null.
            this.tDn = tDn;
        }
        #endregion
        #region SDK consume method ,which SDK users no needs to know

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than combining it with the current value.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        //=============================================================
        //             Managed Object's property managing methods
        //=============================================================
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> _PropMap;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// A uint that keeps its default of 0 until loaded; WriteXml always emits it as a number.
        /// </summary>
        private uint tSKey;

        /// <summary>
        /// Read access is limited to derived classes and code in the same assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public uint TSKey
        {
            get
            {
                return this.tSKey;
            }
        }

        /// <summary>
        /// Adds mo without setting its parent, leaving mo's parent link as it was.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "qospRtDscpRuleAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option contributes no element at all to the output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return ;
            w.WriteStartElement(localName);
            // Attributes are emitted only when option equals the enum's zero value, whatever named
            // member that is.
            if (0 == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (0 == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (0 == option)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (0 == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            // The dn-based fallback ignores slashes inside square brackets: dn
            // "uni/rtl2DscpRuleAtt-[a/b]" gives "rtl2DscpRuleAtt-[a/b]", not "b]".
            if (0 == option) {
                // An unset rn falls back to dn after its last slash. For example,
                // "a/b/rtl2DscpRuleAtt-[x]" gives "rtl2DscpRuleAtt-[x]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (0 == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (0 == option)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (0 == option)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (0 == option)
            {
                // XmlConvert formats the uint culture-independently, matching the ToUInt32 used
                // when loading.
                w.WriteAttributeString("tSKey", XmlConvert.ToString(this.tSKey));
            }
            // Children follow the attributes inside this element and receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because the reader then moves onto attribute
            // nodes, where IsEmptyElement no longer refers to the element.
            bool isEmptyEle = r.IsEmptyElement;
            SetHandle(Acihandle);
            # region Get Properties from attribute

            while(r.MoveToNextAttribute())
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
                        // Depends on dn having already been read in attribute order; otherwise the
                        // empty rn is kept as is.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ?  Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    case "tSKey":
                        // Throws on text outside the uint range or not numeric at all, sending the
                        // raw value to the catch.
                        this.tSKey = XmlConvert.ToUInt32(r.Value);
                        break;
                    default:
                        // Unrecognized attribute names are stored with a capitalized first letter,
                        // so an attribute "foo" becomes the entry "Foo".
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Whatever case threw, the raw text is kept under the capitalized attribute
                    // name and the field keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            #endregion

            // A self-closing element has no content to read, so loading ends after the attributes.
            if (isEmptyEle) {
                return ;
            }
            #region Get child list from XML childNodes

            // Each Read advances the shared reader; the loop stops at this element's end tag,
            // assuming each child consumes its subtree through its own end tag.
            while (r.Read())
            {
                if (System.Xml.XmlNodeType.EndElement == r.NodeType) {
                    return;
                }

                // Only element nodes start a child; text, whitespace and comments are passed over.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }

                // The element name decides the class, and dynamic dispatch calls that class's
                // LoadFromXml.
                dynamic xtraChildMo = ClassFactory.CreateObject(r.Name);
                // Added to the child list before loading, so a child that fails partway is still
                // present.
                this.child.Add(((AciBase)xtraChildMo));
                // The child leaves the reader on its end tag, and this loop resumes from there.
                xtraChildMo.LoadFromXml(r, Acihandle);
            }
            #endregion

        }
        public override string MakeRn()
        {
            // tDn "uni/a" yields "rtl2DscpRuleAtt-[uni/a]"; a null tDn leaves the brackets empty.
            return string.Format("rtl2DscpRuleAtt-[{0}]", this.tDn);
        }
        public string MakePDn()
        {
            // With no format arguments this returns the text None every time.
            return string.Format("None");
        }
        #endregion
    }
}
