/*
 * Models one relation object, named by its target DN tDn, whose target class list names only
 * vnsVConn, and carries its string attributes to and from XML. LoadFromXml copies known attributes
 * into fields, sends unknown ones to xtraProperty, and builds each nested element through
 * ClassFactory into the child list. WriteXml writes those fields back in a fixed order and then
 * calls childWriteXml. MakeRn builds the relative name from tDn, and the static metas and Meta
 * describe the attributes and the class. The dn, rn, status, child, xtraProperty and dirtyMask0
 * fields come from a base class and are shared with its code.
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
    ///         uni/vn-{name}/lDevIf-[{redirectPolicyDn}]/vConnDef-[{termType}]/rsvConnToVConn-[{tDn}]
    ///     stereotype model:concrete
    /// </remarks>
    public class VnsRsVConnToVConn : ManagedObject
    {

        /// <summary>
        /// Creates an unlinked instance with all fields null; until tDn is set, MakeRn returns
        /// "rsvConnToVConn-[]" because string.Format writes null as empty text.
        /// </summary>
        public VnsRsVConnToVConn()
        {
        }

        /// <summary>
        /// Sets this object's parent before adding it to that parent, so the two refer to each
        /// other; tDn is not set by this form.
        /// </summary>
        public VnsRsVConnToVConn(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links to the parent as the one-argument form does, then stores tDn, which is all MakeRn
        /// needs to produce the relative name.
        /// </summary>
        public VnsRsVConnToVConn(ManagedObject pMo, String tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Replaces the mask with FLD_MASK0 rather than adding bits, so exactly those bits are set
        /// afterwards; under the Dirty option WriteXml writes only when IsDirty agrees.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// 0xf equals binary 1111, four set bits, shown in decimal by the comment that follows.
        /// </summary>
        const uint FLD_MASK0 = 0xfu;
/* 15 */
        private static Dictionary<string, int> propertyIndex;


        /// <summary>
        /// Dn, Rn and TDn alone pass 0u and 256 where the other metas pass null, and all twelve
        /// metas share the same single range string.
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
        /// Lists the strings the attribute may hold, yet LoadFromXml assigns whatever text it
        /// reads, with no check against this list.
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
        /// No setter on this or any other property here; fields change only in LoadFromXml and, for
        /// tDn, the two-argument constructor.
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
        /// Matches a four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23, minutes and
        /// seconds 00 to 59, an optional three-digit fraction after a dot and an optional plus-sign
        /// offset; "never" is also listed.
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
        /// Read-only like every meta other than Status; the accepted values are descriptive, since
        /// the field takes any loaded text.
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
        /// Rn appears in Meta's list but has no property here; the value sits in the inherited rn
        /// field and may be derived from dn when loaded or written.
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
        /// The listed states include "formed", "unformed", "missing-target" and "invalid-target";
        /// this class stores the loaded string and never changes it itself.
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
        /// The only ReadWrite meta: the pattern takes up to two comma-ended words from created,
        /// modified and deleted plus at most one final word, so "deleted" and the empty string both
        /// match. No Status property exists here; the inherited status field holds the value.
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
        /// The accepted target classes are "vnsVConn", "unspecified" and "defaultValue", far fewer
        /// than the group-like classes a relation to an EPG subnet allows.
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
                            new string[] { "defaultValue", "unspecified", "vnsVConn" },
                            new string[] { "0-4294967295" });
        public string TCl
        {
            get { return tCl; }
        }
        private string tCl;

        /// <summary>
        /// Marked AccessType.Naming, the only such meta here, matching MakeRn and the rn pattern in
        /// Meta, which both build the name from TDn.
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
        /// Visible only to derived types and the same assembly; it is not in Meta's property list
        /// but is still read from and written to XML.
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
              // Adds mo to the inherited child list without setting mo's parent, unlike the
              // constructors that take pMo, which call SetParentManagedObject.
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
             // Supplies this class's fixed XML element name and passes the option through
             // unchanged.
             WriteXml(w, "vnsRsVConnToVConn",option);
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
             // Under the Dirty option a clean object writes nothing, so none of its children are
             // written either, dirty or not.
             if (option == WriteXmlOption.Dirty && !IsDirty())
             {
                 return;
             }
             // Each attribute is written only for WriteXmlOption.All, so any other option yields a
             // bare element whose only content can come from its children.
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
                    // The balancing group d counts open square brackets and the conditional fails
                    // any slash met while d is nonzero, so only slashes outside brackets can end
                    // the removed prefix: "uni/vn-a/vConnDef-[uni/x]/rsvConnToVConn-[uni/y]"
                    // becomes "rsvConnToVConn-[uni/y]". A stored non-empty rn is written
                    // unchanged.
                    if (WriteXmlOption.All == option)
                    {
                        // With no rn but a dn, rn is cut from dn at the last slash. For example,
                        // "uni/vn-a/x/rsvConnToVConn-[b]" yields "rsvConnToVConn-[b]".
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
                    // Child elements are written before the end tag so they nest inside this
                    // element, and each child gets the same option to act on for itself.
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
            // Captured before the attribute loop, since IsEmptyElement reads false once the reader
            // is on an attribute, which would let a self-closing element's child loop run past its
            // own end.
            bool empty = r.IsEmptyElement;
            // Stores the handle first; every child created below receives the same handle, even
            // when it is null.
            SetHandle(Acihandle);
                // Attributes are processed in document order, so deriving rn from dn works only
                // when dn came first; an empty rn read before dn stays empty.
                while (r.MoveToNextAttribute())
                {
                    // Exceptions from any case are caught and the value is stored in xtraProperty
                    // by indexer; if Add throws on a name already present, the later value of that
                    // attribute replaces the earlier.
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
                                // Keys pass through Utils.FirstCharUpper, so code reading
                                // xtraProperty must use that form of the attribute name.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                     } catch {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                     }
                }
                // A self-closing element has no children and no end tag to read, so loading ends
                // here without moving the reader further.
                if (empty) {
                    return;
                }
                // Reads one node per pass and returns at the first EndElement, which is this
                // element's own: a child with content consumes its subtree through its end tag in
                // the recursive call, and a self-closing child leaves the reader on its tag for
                // the next Read.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    // Skips text, whitespace and comments so that only element nodes become
                    // children.
                    if (r.NodeType != XmlNodeType.Element) {
                        continue;
                    }
                    // ClassFactory chooses the class from the element name; adding the child
                    // before loading keeps it in the list even if its loading throws.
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
            // A tDn of "uni/x/y" gives "rsvConnToVConn-[uni/x/y]"; because tDn sits inside
            // brackets, its slashes are never taken as path breaks by the rn regex.
            return  string.Format("rsvConnToVConn-[{0}]", tDn);
        }

/// <summary>
/// This API constructs parent DN following parent-child relationship of this MO
/// </summary>
      public string MakePDn()
      {
          return string.Format("{0}", "None" );
      }

        /// <summary>
        /// Holds the same three privileges as Meta but as its own writable array, so changing it
        /// leaves Meta's copy as it was.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","nw-svc-device","nw-svc-policy"};
        /// <summary>
        /// Joins the class name, XML element name, the rn pattern named by TDn, OutputOnly access,
        /// the privileges and twelve property metas, listed in WriteXml's attribute order with
        /// ChildAction left out.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                            "VnsRsVConnToVConn",
                            "vnsRsVConnToVConn",
                            @"rsvConnToVConn-{[TDn]}",
                            _VersionMeta.Version102j,
                            AciMoMeta.AccessType.OutputOnly,
                            new string[] {},
                            new string[] {"admin","nw-svc-device","nw-svc-policy"},
                            new AciPropertyMeta[] { DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta });
    }
}
#pragma warning restore 1591
