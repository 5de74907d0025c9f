/*
 * Holds one rtmapRsRtSrcAtt managed object as a set of string fields, with static descriptors for
 * each property and for the class. LoadFromXml fills the fields from an element's attributes,
 * keeps unknown attributes in xtraProperty, and builds child objects through ClassFactory.
 * WriteXml writes the same fields back as attributes and then hands the children to childWriteXml.
 * The naming value is tDn: MakeRn wraps it in brackets, and an empty rn is recovered from dn both
 * when reading and when writing. Only LoadFromXml assigns this class's own fields, except tDn,
 * which the third constructor can also set.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject; dn, rn, status, child, xtraProperty and dirtyMask0 are inherited
    /// members rather than fields declared in this class.
    /// </summary>
    public class RtmapRsRtSrcAtt : ManagedObject
    {
        /// <summary>
        /// Leaves the object unattached, with every field of this class null until LoadFromXml
        /// assigns it.
        /// </summary>
        public RtmapRsRtSrcAtt() :
            base()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with pMo, so each side refers
        /// to the other; pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public RtmapRsRtSrcAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned only after AddManagedObject returns, so anything pMo reads from this
        /// object during registration still sees tDn as null.
        /// </summary>
        public RtmapRsRtSrcAtt(ManagedObject pMo, String tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Copies 0xf into dirtyMask0, setting all four low bits at once and replacing whatever
        /// mask was there rather than adding to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        // <summary>
        // This is a child object action property. This is used to determine
        // the type action that used to talk about with the DME. This
        // is METADATA for the API
        // </summary>
        protected internal String ChildAction { get { return childAction; } }
        /// <summary>
        /// Each getter returns the field that LoadFromXml assigned from the attribute of the same
        /// name; the value stays null when that attribute was absent.
        /// </summary>
        public String ForceResolve { get { return forceResolve; } }
        public String LcOwn { get { return lcOwn; } }
        public String ModTs { get { return modTs; } }
        public String RType { get { return rType; } }
        public String State { get { return state; } }
        public String StateQual { get { return stateQual; } }
        public String TCl { get { return tCl; } }
        public String TDn { get { return tDn; } }
        public String TSKey { get { return tSKey; } }
        public String TType { get { return tType; } }

        private String childAction;
        private String forceResolve;
        private String lcOwn;
        private String modTs;
        private String rType;
        private String state;
        private String stateQual;
        private String tCl;
        private String tDn;
        private String tSKey;
        private String tType;
        /// <summary>
        /// 0xf is binary 1111, the whole mask that MarkDirty installs.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0xfL;
        private static Dictionary<String, Int32> propertyIndex;
        public static string[] AccessPrivilege = new[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };
        /// <summary>
        /// There is one descriptor for each attribute that WriteXml writes except childAction, in
        /// alphabetical order; each pairs a property name with its XML attribute name and an access
        /// type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a timestamp of the form year-month-dayThour:minute:second, with an
        /// optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// StatusMeta is the only ReadWrite descriptor here; its pattern accepts up to three of
        /// created, modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "rtpfxRule", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// TDnMeta is the only Naming descriptor, which matches MakeRn building the rn from tDn
        /// alone.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 16 characters drawn from letters, digits, hyphen, dot, colon
        /// and underscore.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern rsrtSrcAtt-{[TDn]} is the same shape MakeRn produces, the empty array
        /// lists no child classes, the privilege list repeats AccessPrivilege, and the last array
        /// holds all thirteen descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RtmapRsRtSrcAtt", "rtmapRsRtSrcAtt", "rsrtSrcAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new[] { "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta });

        /// <summary>
        /// The cast to AciBase lets a ManagedObject go into the same child collection that
        /// LoadFromXml fills.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// The element name is the same XML name that Meta carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "rtmapRsRtSrcAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty on a clean object nothing is written, not even the children. Otherwise
            // the element is always opened, but every attribute below is written only for All. So
            // Dirty on a dirty object, or any other option value, produces a bare element that
            // holds just its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // childAction has no descriptor in Meta, yet it is still written here and read
                // back by LoadFromXml.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is known, everything up to the last slash is dropped;
                // for example dn "a/b/rsrtSrcAtt-[x]" gives rn "rsrtSrcAtt-[x]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tSKey", tSKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // Children go inside this element, before it is closed, and receive the same option
            // value.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This value is read before moving onto the attributes, because on an attribute node
            // IsEmptyElement no longer describes the element. A self-closing element has no
            // content and no end tag, so the method must stop right after its attributes.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child created below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched exactly and case-sensitively; any name not
                    // listed falls to default.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Recovery from dn works only if the dn attribute came earlier in the
                            // element; otherwise dn is still empty and rn keeps the empty value.
                            // The pattern cuts at the last slash that lies outside brackets, so dn
                            // "sys/rpm/rtmap-r1/rsrtSrcAtt-[a/b]" gives "rsrtSrcAtt-[a/b]".
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tSKey":
                            tSKey = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        default:
                            // An unknown attribute is kept under the key that Utils.FirstCharUpper
                            // returns for its name, so no attribute is dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a case, such as from Add, lands here, and the value is
                    // stored by index instead, replacing any earlier entry under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement)
            {
                return;
            }
            // Reads this element's content until its closing tag, skipping text, whitespace and
            // other non-element nodes.
            while (r.Read())
            {
                // A child's LoadFromXml, as written here, consumes its own end tag, or none for a
                // self-closing child. The first end element this loop meets therefore closes this
                // element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The object is created from the element name and added to child before it loads,
                // so it stays listed even if its own loading throws.
                AciBase cmo = ClassFactory.CreateObject(r.Name);
                child.Add(cmo);
                cmo.LoadFromXml(r, Acihandle);
            }
        }

        // <summary>
        // Returns the relative name (RN). It can be used to 
        // relatively name a MO within a given context.
        // </summary>
        public override String MakeRn()
        {
            // With tDn "x" the result is "rsrtSrcAtt-[x]"; a null tDn gives "rsrtSrcAtt-[]", since
            // String.Format writes null as empty.
            return String.Format("rsrtSrcAtt-[{0}]", this.tDn);
        }

        // <summary>
        // Returns parent distinguished name (PDN). 
        // </summary>
        public string MakePDn()
        {
            // Returns the fixed text None whatever the fields hold; with no arguments,
            // String.Format returns the text unchanged.
            return String.Format("None");
        }

    }
}
