/*
 * Models one output-only managed object named by a target dn, and converts it to and from XML
 * attributes and nested child elements. The static AciPropertyMeta fields describe each attribute,
 * and Meta gathers all seven of them together with the rn format and the access setting.
 * LoadFromXml fills the private fields, the inherited dn, rn and status, and xtraProperty for any
 * other attribute, then builds children through ClassFactory. WriteXml writes the same attribute
 * names back and then the children. A missing rn is derived from dn by stripping the parent path.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using scg = global::System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// Only LoadFromXml sets childAction, lcOwn, modTs and tCl, and the two-argument constructor
    /// can also set tDn; the properties have getters only, so no setters exist.
    /// </summary>
    public class FvRtFvEppInband : ManagedObject
    {
        public FvRtFvEppInband(): base()
        {
        }

        /// <summary>
        /// Links the parent and then registers this object with it, so pMo must not be null; tDn
        /// stays null, and MakeRn then gives empty brackets.
        /// </summary>
        public FvRtFvEppInband(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Registers with the parent in the same way, and also stores the naming value that MakeRn
        /// wraps in brackets.
        /// </summary>
        public FvRtFvEppInband(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns the whole mask instead of OR-ing into it, so every bit of FLD_MASK0 is set in
        /// dirtyMask0 at once.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Hides the base member with new and narrows its access to protected internal; it returns
        /// the value last read from the childAction attribute.
        /// </summary>
        protected new internal string ChildAction {get{return childAction;}}

        public string LcOwn {get{return lcOwn;}}

        public string ModTs {get{return modTs;}}

        public string TCl {get{return tCl;}}

        public string TDn {get{return tDn;}}

        /// <summary>
        /// Appends to the inherited child list with no parent link and no duplicate check, in the
        /// same way LoadFromXml adds the children it parses.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Hides the base static field; Meta repeats the same single privilege.
        /// </summary>
        new public static string[] AccessPrivilege = {"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            /*name*/ "Dn",
            /*moName*/ "dn",
            /*ptype*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*accessType*/ AciPropertyMeta.AccessType.ReadOnly,
            /*"min,max length"*/ /*minVal*/ 0u, /*maxVal*/ 256u,
            /*regex*/ null,
            /*namingVals*/ new string[]{},
            /*range*/ new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            /*name*/ "LcOwn",
            /*moName*/ "lcOwn",
            /*ptype*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*accessType*/ AciPropertyMeta.AccessType.ReadOnly,
            /*"min,max length"*/ null, null,
            /*regex*/ null,
            /*namingVals*/ new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            /*range*/ new string[]{"0-4294967295"}
        );

        /// <summary>
        /// The pattern takes a date, a T, an hour from 00 to 23, minutes, seconds, an optional
        /// three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            /*name*/ "ModTs",
            /*moName*/ "modTs",
            /*ptype*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*accessType*/ AciPropertyMeta.AccessType.ReadOnly,
            /*"min,max length"*/ null, null,
            /*regex*/ @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            /*namingVals*/ new string[]{"defaultValue", "never"},
            /*range*/ new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            /*name*/ "Rn",
            /*moName*/ "rn",
            /*ptype*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*accessType*/ AciPropertyMeta.AccessType.ReadOnly,
            /*"min,max length"*/ /*minVal*/ 0u, /*maxVal*/ 256u,
            /*regex*/ null,
            /*namingVals*/ new string[]{},
            /*range*/ new string[]{"0-4294967295"}
        );

        /// <summary>
        /// Status is the only ReadWrite property here; the pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            /*name*/ "Status",
            /*moName*/ "status",
            /*ptype*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*accessType*/ AciPropertyMeta.AccessType.ReadWrite,
            /*"min,max length"*/ null, null,
            /*regex*/ @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            /*namingVals*/ new string[]{},
            /*range*/ new string[]{"0-4294967295"}
        );

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            /*name*/ "TCl",
            /*moName*/ "tCl",
            /*ptype*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*accessType*/ AciPropertyMeta.AccessType.ReadOnly,
            /*"min,max length"*/ null, null,
            /*regex*/ null,
            /*namingVals*/ new string[]{"aaaSecRelnHolder", "defaultValue", "unspecified"},
            /*range*/ new string[]{"0-4294967295"}
        );

        /// <summary>
        /// TDn is the only property with Naming access, and its value forms the bracketed part of
        /// the rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            /*name*/ "TDn",
            /*moName*/ "tDn",
            /*ptype*/ typeof(string),
            /*Version*/ _VersionMeta.Version102j,
            /*accessType*/ AciPropertyMeta.AccessType.Naming,
            /*"min,max length"*/ /*minVal*/ 0u, /*maxVal*/ 256u,
            /*regex*/ null,
            /*namingVals*/ new string[]{},
            /*range*/ new string[]{"0-4294967295"}
        );

        /// <summary>
        /// In MakeRnFmt, TDn sits in braces as the substituted part, which matches the literal
        /// string MakeRn builds.
        /// </summary>
        new public static readonly AciMoMeta Meta = new AciMoMeta(
            /*CoreName*/ "FvRtFvEppInband",
            /*PresentationName*/ "fvRtFvEppInband",
            /*MakeRnFmt*/ "rtaaaFvEppInband-{[TDn]}",
            /*Version*/ _VersionMeta.Version102j,
            /*Access*/ AciMoMeta.AccessType.OutputOnly,
            /*Containment*/ new string[]{},
            /*AccessPrivilege*/ new string[]{"admin"},
            /*property*/ new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta}
        );

        /// <summary>
        /// dn, rn and status are not declared in this class; they are inherited and shared with the
        /// base serialization.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        private const uint FLD_MASK0 = (uint)15u;

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name equals the PresentationName in Meta.
            WriteXml(w, "fvRtFvEppInband", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, and its children are skipped as
            // well, because the return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Attributes are written only under All; for any other option that passes the check,
            // the element is written bare and only its children follow.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // An empty rn is replaced by dn with everything up to the last slash outside square
            // brackets removed; group d counts open brackets, so a slash inside a bracketed tDn is
            // kept, e.g. dn "p/rtaaaFvEppInband-[uni/x]" gives "rtaaaFvEppInband-[uni/x]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);

            // Children are written after the attributes and before the end tag, using the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving onto the attributes, because IsEmptyElement is false
            // once the reader sits on an attribute.
            bool empty = r.IsEmptyElement;
            // The same handle is passed down to each child below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        // rn is derived only if the dn attribute came earlier on the element; if
                        // rn comes first or dn is absent, an empty rn stays empty.
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "tCl": this.tCl = r.Value; break;
                        case "tDn": this.tDn = r.Value; break;
                        // Any unknown attribute is kept under its name with the first character
                        // uppercased.
                        default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                	// Any exception raised while handling an attribute lands here, and the value
                	// is then stored through the indexer, which replaces a value already present
                	// instead of adding a new one.
                	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would move past
            // this element.
            if (empty) return;
            while (r.Read())
            {
                // Returns at the first end tag, which is this element's own as long as each child
                // reads through its own end tag, as this loop does.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the class; the child joins the list before it loads,
                // and then it reads its own subtree from the same reader.
                AciBase x = ClassFactory.CreateObject(r.Name);
                child.Add(x);
                x.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For example, tDn "uni/x" gives "rtaaaFvEppInband-[uni/x]", and a null tDn gives
            // "rtaaaFvEppInband-[]".
            return string.Format("rtaaaFvEppInband-[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            // Always returns the literal "None", whatever the state of the object.
            return string.Format("{0}", "None");
        }
    }
}
