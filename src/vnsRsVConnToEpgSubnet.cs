/*
 * Models one relation object, named by its target DN tDn, whose attributes are kept as strings and
 * carried to and from XML. LoadFromXml fills the fields from an element's attributes and puts
 * unknown attributes in xtraProperty. It also builds each nested element through ClassFactory into
 * the child list. WriteXml emits the same fields and then passes the children to childWriteXml.
 * MakeRn builds the relative name from tDn, and the static AciPropertyMeta fields and Meta
 * describe each attribute and the class. The dn, rn, status, child, xtraProperty and dirtyMask0
 * fields are not declared here, so they come from a base class and are shared with its code.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Concrete model type
    /// </summary>
    /// <remarks>
    ///     **Distinguished Name (DN):**
    ///         uni/vn-{name}/lDevIf-[{redirectPolicyDn}]/vConnDef-[{termType}]/rsvConnToEpgSubnet-[{tDn}]
    ///     stereotype model:concrete
    /// </remarks>
    public class VnsRsVConnToEpgSubnet : ManagedObject
    {

        /// <summary>
        /// Leaves every field null and links to no parent, so until tDn is set MakeRn gives
        /// "rsvConnToEpgSubnet-[]", since string.Format writes a null argument as empty text.
        /// </summary>
        public VnsRsVConnToEpgSubnet()
        {
        }

        /// <summary>
        /// Records the parent first and then registers this instance with it, so each side refers
        /// to the other; tDn stays null with this form.
        /// </summary>
        public VnsRsVConnToEpgSubnet(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same parent linkage as the one-argument form, then sets tDn, the only value MakeRn
        /// reads, so the relative name is ready as soon as construction ends.
        /// </summary>
        public VnsRsVConnToEpgSubnet(ManagedObject pMo, String tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits into it, so after this call exactly the
        /// bits of FLD_MASK0 are set; WriteXml with the Dirty option asks IsDirty whether to write
        /// anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// 0xf is binary 1111, so the mask holds four set bits; the comment below gives the same
        /// value in decimal.
        /// </summary>
        const uint FLD_MASK0 = 0xfu;
/* 15 */
        private static Dictionary<string, int> propertyIndex;


        /// <summary>
        /// Dn, Rn and TDn are the only metas here that pass 0u and 256 in the two slots the other
        /// metas leave null, and every meta in this class ends with the same single range string.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta (
                            "Dn",
                            "dn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0u,
                            256,
                            null,
                            new string[] {  },
                            new string[] { "0-4294967295" });

        /// <summary>
        /// The value list names the strings the attribute may take, but nothing in this class
        /// checks a loaded value against it; LoadFromXml stores whatever text arrives.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta (
                            "ForceResolve",
                            "forceResolve",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "defaultValue", "false", "no", "true", "yes" },
                            new string[] { "0-4294967295" });
        /// <summary>
        /// Get-only, like every property here: values reach the backing fields only through
        /// LoadFromXml and, for tDn, the two-argument constructor.
        /// </summary>
        public string ForceResolve
        {
            get { return forceResolve; }
        }
        private string forceResolve;

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta (
                            "LcOwn",
                            "lcOwn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
                            new string[] { "0-4294967295" });
        public string LcOwn
        {
            get { return lcOwn; }
        }
        private string lcOwn;

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional dot with three digits and an optional offset
        /// with a plus sign only; "never" is also a listed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta (
                            "ModTs",
                            "modTs",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[] { "defaultValue", "never" },
                            new string[] { "0-4294967295" });
        public string ModTs
        {
            get { return modTs; }
        }
        private string modTs;

        /// <summary>
        /// Read-only like every meta except Status; the value list is descriptive only, since the
        /// field is filled by plain assignment.
        /// </summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta (
                            "RType",
                            "rType",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "defaultValue", "local", "mo", "service" },
                            new string[] { "0-4294967295" });
        public string RType
        {
            get { return rType; }
        }
        private string rType;

        /// <summary>
        /// Rn has a meta and appears in Meta's list but has no property in this class; its value
        /// lives in the inherited rn field, which both XML methods may derive from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta (
                            "Rn",
                            "rn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0u,
                            256,
                            null,
                            new string[] {  },
                            new string[] { "0-4294967295" });

        /// <summary>
        /// The list includes "formed", "unformed", "missing-target" and "invalid-target"; this
        /// class keeps whichever string is loaded and never changes it itself.
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta (
                            "State",
                            "state",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" },
                            new string[] { "0-4294967295" });
        public string State
        {
            get { return state; }
        }
        private string state;

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta (
                            "StateQual",
                            "stateQual",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "default-target", "defaultValue", "mismatch-target", "none" },
                            new string[] { "0-4294967295" });
        public string StateQual
        {
            get { return stateQual; }
        }
        private string stateQual;

        /// <summary>
        /// The only ReadWrite meta here: the pattern allows up to two of created, modified or
        /// deleted each followed by a comma, then at most one more, so "created,modified" and the
        /// empty string both match. No Status property is declared; the inherited status field
        /// carries the value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta (
                            "Status",
                            "status",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite,
                            null,
                            null,
                            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                            new string[] {  },
                            new string[] { "0-4294967295" });

        /// <summary>
        /// The accepted target classes are group-like names such as fvAEPg, l2extInstP, l3extInstP
        /// and vnsEPpInfo, plus "unspecified" and "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta (
                            "TCl",
                            "tCl",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "defaultValue", "dhcpCRelPg", "dhcpPRelPg", "fvAEPg", "fvEPg", "infraCEPg", "infraPEPg", "l2extInstP", "l3extInstP", "mgmtInB", "unspecified", "vnsEPpInfo" },
                            new string[] { "0-4294967295" });
        public string TCl
        {
            get { return tCl; }
        }
        private string tCl;

        /// <summary>
        /// The only meta with AccessType.Naming, which fits MakeRn and the rn pattern in Meta, both
        /// built from TDn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta (
                            "TDn",
                            "tDn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.Naming,
                            0u,
                            256,
                            null,
                            new string[] {  },
                            new string[] { "0-4294967295" });
        public string TDn
        {
            get { return tDn; }
        }
        private string tDn;

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta (
                            "TType",
                            "tType",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null,
                            null,
                            null,
                            new string[] { "all", "defaultValue", "mo", "name" },
                            new string[] { "0-4294967295" });
        public string TType
        {
            get { return tType; }
        }
        private string tType;

        /// <summary>
        /// Readable only from derived types and the same assembly; it has no meta in Meta's list,
        /// yet both XML methods read and write it.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        private string childAction;

        /// <summary>
        /// Generation API to setup parent and child linkage for this managed object
        /// </summary>
        /// <param name="mo">Pointer to child managed object </param>
        public void AddChild(ManagedObject mo)
        {
              // Appends to the inherited child list without calling SetParentManagedObject on mo,
              // unlike the constructors that take pMo, so mo's parent link is left as it was.
              child.Add(mo);
        }

        /// <summary>
        /// Writes the contents of current AciInstance XmlWriter object.
        /// </summary>
        /// <remarks>
        /// Users should open AciInstance Xml Object using StartDocument() API
        /// before calling this API
        /// </remarks>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
             // Fixes the element name to this class's XML name and forwards the option unchanged
             // to the overload that does the work.
             WriteXml(w, "vnsRsVConnToEpgSubnet",option);
        }

        /// <summary>
        /// Writes the contents of current managed object with given localName  using AciInstance's XmlWriter handle
        /// </summary>
        /// <remarks>
        /// Users should open AciInstance Xml Object using StartDocument() API
        /// before calling this API
        /// </remarks>
        public override void WriteXml(XmlWriter w,  string localName, WriteXmlOption option=WriteXmlOption.All)
        {
             // A clean object under the Dirty option writes nothing at all, so its children are
             // skipped as well, even if some of them are dirty.
             if (option == WriteXmlOption.Dirty && !IsDirty())
             {
                 return;
             }
             // Every attribute below is guarded by WriteXmlOption.All, so for any other option,
             // such as Dirty on a dirty object, the element is written without attributes and only
             // children can add content.
             w.WriteStartElement(localName);
                    if (WriteXmlOption.All == option)
                    {
                        w.WriteAttributeString("childAction", childAction );
                    }
                    if (WriteXmlOption.All == option)
                    {
                        w.WriteAttributeString("dn", dn );
                    }
                    if (WriteXmlOption.All == option)
                    {
                        w.WriteAttributeString("forceResolve", forceResolve );
                    }
                    if (WriteXmlOption.All == option)
                    {
                        w.WriteAttributeString("lcOwn", lcOwn );
                    }
                    if (WriteXmlOption.All == option)
                    {
                        w.WriteAttributeString("modTs", modTs );
                    }
                    if (WriteXmlOption.All == option)
                    {
                        w.WriteAttributeString("rType", rType );
                    }
                    // The regex tracks bracket depth with the balancing group d and rejects any
                    // slash met while d is open, so slashes inside square brackets are never cut
                    // points: "uni/vn-a/lDevIf-[uni/x]/rsvConnToEpgSubnet-[uni/y]" becomes
                    // "rsvConnToEpgSubnet-[uni/y]". A non-empty rn is written as stored.
                    if (WriteXmlOption.All == option)
                    {
                        // With no rn but a dn, rn is cut from dn at the last slash. For example,
                        // "uni/vn-a/x/rsvConnToEpgSubnet-[b]" yields "rsvConnToEpgSubnet-[b]".
                        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
                    }
                    if (WriteXmlOption.All == option)
                    {
                        w.WriteAttributeString("state", state );
                    }
                    if (WriteXmlOption.All == option)
                    {
                        w.WriteAttributeString("stateQual", stateQual );
                    }
                    if (WriteXmlOption.All == option)
                    {
                        w.WriteAttributeString("status", status );
                    }
                    if (WriteXmlOption.All == option)
                    {
                        w.WriteAttributeString("tCl", tCl );
                    }
                    if (WriteXmlOption.All == option)
                    {
                        w.WriteAttributeString("tDn", tDn );
                    }
                    if (WriteXmlOption.All == option)
                    {
                        w.WriteAttributeString("tType", tType );
                    }
                    // Children are written inside this element before it is closed, and each
                    // receives the same option to apply for itself.
                    childWriteXml(w,option);
             w.WriteEndElement();
        }

        /// <summary>
        /// Loads the current managedobject's Own and Child's property from XmlReader object.
        /// </summary>
        /// <remarks>
        /// This API is internal to SDK. Normal users should not use this API.
        /// </remarks>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute IsEmptyElement reports false, and a self-closing element would then send
            // the child loop past this element's end.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any attribute is read, and the same handle, null
            // included, is passed to every child below.
            SetHandle(Acihandle);
                // Attributes come in document order, so the rn case can derive a value from dn
                // only if dn came earlier; an empty rn that precedes dn stays empty.
                while (r.MoveToNextAttribute())
                {
                    // If a case throws, for example xtraProperty.Add on a name already present,
                    // the catch stores the value through the indexer instead, so a repeated
                    // unknown attribute keeps its last value.
                    try {
                        switch (r.Name)
                        {
                            case "childAction" :
                                childAction = r.Value;
                                break;
                            case "dn" :
                                dn = r.Value;
                                break;
                            case "forceResolve" :
                                forceResolve = (r.Value);
                                break;
                            case "lcOwn" :
                                lcOwn = (r.Value);
                                break;
                            case "modTs" :
                                modTs = (r.Value);
                                break;
                            case "rType" :
                                rType = (r.Value);
                                break;
                            case "rn" :
                                rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            case "state" :
                                state = (r.Value);
                                break;
                            case "stateQual" :
                                stateQual = (r.Value);
                                break;
                            case "status" :
                                status = r.Value;
                                break;
                            case "tCl" :
                                tCl = (r.Value);
                                break;
                            case "tDn" :
                                tDn = r.Value;
                                break;
                            case "tType" :
                                tType = (r.Value);
                                break;
                            default:
                                // Unknown attributes are keyed by the name after
                                // Utils.FirstCharUpper, so later lookups have to use that form of
                                // the name, not the raw attribute name.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                     } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                     }
                }
                // A self-closing element has no children and no end tag to consume, so the method
                // stops here with the reader still inside this element.
                if (empty) {
                    return;
                }
                // Each pass reads one node. The first EndElement met belongs to this element,
                // because each child element with content consumes its own subtree, end tag
                // included, in its recursive LoadFromXml, while a self-closing child leaves the
                // reader on its tag for the next Read to pass.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    // Text, whitespace and comment nodes between child elements are skipped.
                    if (r.NodeType != XmlNodeType.Element) {
                        continue;
                    }
                    // The element name selects the class to create, and the child is added to the
                    // list before it loads, so it stays listed even if its own loading throws.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r,Acihandle);
                }
        }

        /// <summary>
        /// Returns the relative name of MO
        /// </summary>
        /// <remarks>This value is NOT part of any property of an MO. When aciObject is parsed from xml received from switch,
        /// relative name is kept as part of this MO. APIC during processing returns this string as part of xml stream in some cases.
        /// </remarks>
        public override string MakeRn()
        {
            // For tDn "uni/x/y" this gives "rsvConnToEpgSubnet-[uni/x/y]"; the brackets keep tDn's
            // slashes from being read as path breaks, which is what the rn regex in both XML
            // methods relies on.
            return  string.Format("rsvConnToEpgSubnet-[{0}]", tDn);
        }

/// <summary>
/// This API constructs parent DN following parent-child relationship of this MO
/// </summary>
      public string MakePDn()
      {
          return string.Format("{0}", "None" );
      }

        /// <summary>
        /// A separate writable array holding the same privileges that Meta receives through its own
        /// literal, so a change to this array does not reach Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","nw-svc-device","nw-svc-policy"};
        /// <summary>
        /// Binds the class name, the XML element name, the rn pattern with TDn as naming value,
        /// OutputOnly access, the privileges and the twelve property metas, listed in the same
        /// order WriteXml emits attributes, with ChildAction left out.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                            "VnsRsVConnToEpgSubnet",
                            "vnsRsVConnToEpgSubnet",
                            @"rsvConnToEpgSubnet-{[TDn]}",
                            _VersionMeta.Version102j,
                            AciMoMeta.AccessType.OutputOnly,
                            new string[] {},
                            new string[] {"admin","nw-svc-device","nw-svc-policy"},
                            new AciPropertyMeta[] { DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta });
    }
}
#pragma warning restore 1591
