/*
 * Represents one fvRtProv managed object as an output-only node in a tree of ManagedObject
 * instances, and converts it to and from XML. LoadFromXml fills the private fields from element
 * attributes and builds child objects through ClassFactory, recursing into each one. WriteXml
 * writes the same attributes back and then passes the same option to childWriteXml for the
 * children. MakeRn builds the relative name from tDn. The static metadata at the end describes
 * each property by attribute name, type and access kind. Fields are set only by a constructor or
 * by LoadFromXml, and the public properties expose them read-only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Provider Resource
    /// Class</summary>
    public class FvRtProv : ManagedObject
    {
        /// <summary>
        /// Each field holds the attribute text exactly as it was read, with no parsing. A field
        /// stays null until LoadFromXml sees its attribute, or until a constructor sets tDn.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty stores this value into dirtyMask0, which sets the low four bits.
        /// </summary>
        const uint FLD_MASK0 = 0x0fu;
        private static Dictionary<string, int> propertyIndex;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage"
            , "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public FvRtProv()
            : base() { }

        /// <summary>
        /// Links this object to pMo in both directions: first the parent pointer, then registration
        /// among the parent's children. A null pMo fails no later than the AddManagedObject call.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage"
            , "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public FvRtProv(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Links to the parent the same way as the one-argument constructor. tDn is assigned only
        /// after the object has been added to the parent, and MakeRn later builds the name from it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage"
            , "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public FvRtProv(ManagedObject pMo, string tDn) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns rather than ORs, so any bits of dirtyMask0 above the low four are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// ChildAction is protected internal, unlike the other accessors, so only subclasses and
        /// this assembly can read it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }

        /// <summary>
        /// Declared with new, so it hides the base AddChild and runs only through an FvRtProv-typed
        /// reference. The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public new void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtProv", option);
        }
        /// <summary>
        /// With Dirty, a clean object writes nothing. A dirty one writes the element with no
        /// attributes, because each attribute is gated on All, and then writes its children. Any
        /// option other than All likewise leaves out every attribute.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn was never set, it is taken from the part of dn after the last slash, for
                // example "a/b/c" gives "c".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            // Children are written inside this element, before its end tag, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement describes only the
            // element node and reads false once the reader is on an attribute.
            bool empty = r.IsEmptyElement;

            // This same handle is passed to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rn":
                            // Here rn is derived only from a dn that has already been read. If the
                            // rn attribute comes before dn, or dn is absent, an empty rn stays
                            // empty. Example: dn "uni/tn-a/rtdhcpProv-[uni/x/y]" yields
                            // "rtdhcpProv-[uni/x/y]" and not "y]". The balancing group d counts
                            // open brackets, and a slash is accepted only when that count is zero.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        default:
                            // Unknown attributes are kept under their name with the first
                            // character upper-cased. Add throws on a repeated name, and the catch
                            // then overwrites the earlier value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }

            // An empty element has no children and no end tag, so reading further would consume
            // the parent's following nodes.
            if (empty)
                return;

            // Text and other non-element nodes are skipped. The loop returns at the first end tag,
            // which is this element's own as long as each child, loading the same way as this
            // method, stops on its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child is added to the list before it loads, so it stays there even if its
                // LoadFromXml throws.
                AciBase mo = ClassFactory.CreateObject(r.Name) ;
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// Example: tDn "uni/x" gives "rtdhcpProv-[uni/x]", the form in Meta's naming pattern. A
        /// null tDn gives "rtdhcpProv-[]".
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("rtdhcpProv-[{0}]", tDn);
        }
        /// <summary>
        /// Returns the literal text "None"; no parent name is computed.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// Holds a single empty string, the same privilege array passed to Meta.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance"
            , "CA1818:DoNotConcatenateStringsInsideLoops")]
#pragma warning disable 0162

        public static string[] AccessPrivilege = {
            ""
        };

#pragma warning restore 0162

        /// <summary>
        /// Dn, MonPolDn, Rn and TDn pass 0 and 256 where the other metas pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , 0, 256
            , null
            , new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , null
            , new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern reads as year-month-day, a T, then hh:mm:ss, with an optional three-digit
        /// fraction and an optional +hh:mm offset. The array adds the names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
            , new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , 0, 256
            , null
            , new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , 0, 256
            , null
            , new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadWrite
            , null, null
            , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
            , new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.ReadOnly
            , null, null
            , null
            , new string[] { "defaultValue", "dhcpRelayP", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// TDn is the only property marked Naming, which matches its use in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn"
            , typeof(string), _VersionMeta.Version102j
            , AciPropertyMeta.AccessType.Naming
            , 0, 256
            , null
            , new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class name, the element name fvRtProv and the naming pattern to the property
        /// metas, listed alphabetically. childAction has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtProv", "fvRtProv", "rtdhcpProv-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "" }
            , new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
