/*
 * Holds five string values of a read-only managed object and reads and writes them, with child
 * objects, as XML. LoadFromXml is the only place tDn and the other fields are set, since the one
 * constructor only links a parent. WriteXml writes the attributes back under option All. The name
 * pattern in Meta is the fixed text 'rtmgmtAddr', with no property in it, and TDn is described as
 * read-only rather than naming.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Definition for managed object vnsRtMgmtAddr
    /// Named Property Map: ChildAction, LcOwn, ModTs, TCl, TDn
    /// </summary>
    public class VnsRtMgmtAddr : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// 0xf, so bits 0 to 3 are set. MarkDirty puts this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        private static Dictionary<string, int> propertyValueMap;

        public VnsRtMgmtAddr() {
        }

        /// <summary>
        /// Sets the parent link first, then registers with pMo as a child. Every field stays null
        /// until LoadFromXml runs.
        /// </summary>
        public VnsRtMgmtAddr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces whatever dirtyMask0 held with 0xf.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        // childAction accepts no value

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        // lcOwn accepts no value

        public string ModTs {
            get {
                return modTs;
            }
        }

        // modTs accepts no value

        public string TCl {
            get {
                return tCl;
            }
        }

        // tCl accepts no value

        public string TDn {
            get {
                return tDn;
            }
        }

        // tDn accepts no value

        public void AddChild(ManagedObject mo) {
            // Does not set mo's parent, so a child added here is linked in one direction only.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRtMgmtAddr", option);
        }

        /// <summary>
        /// Writes nothing for a clean object under Dirty. Since every attribute needs option All,
        /// any other option writes just the tags around the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // With rn empty and dn present, the written rn is dn minus everything through its
                // last slash that lies outside square brackets. For example,
                // 'uni/tn-a/ap-b/rtmgmtAddr' gives 'rtmgmtAddr'. A dn without such a slash is
                // written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Saved first because, once the reader sits on an attribute, IsEmptyElement no longer
            // describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        // The fallback needs dn to be read earlier in the same element. Otherwise
                        // the empty rn is kept as it is.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any failure in the switch stores the value through the indexer, so the
                    // attribute survives and later attributes are still read.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; //unknown property to be preserved
                }
            }
            if (isEmpty) {
                return;
            }
            // Skips non-element nodes. Each nested element becomes a ClassFactory object that is
            // added to the children and then loads itself. The first end tag met at this level
            // ends the loop.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns 'None' regardless of state; String.Format finds no format items in it.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        /// <summary>
        /// Four privilege names, repeated in Meta as a separate array that must be kept in step by
        /// hand.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "tenant-connectivity-l3",
            "tenant-epg",
            "tenant-network-profile",
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                "defaultValue",
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf",
            },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                "defaultValue",
                "never",
            },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Three named values are listed for tCl.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl",
            "tCl",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {
                "defaultValue",
                "unspecified",
                "vnsCtrlrMgmtPol",
            },
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Unlike the naming TDn of similar classes, this one is ReadOnly, and the fixed name in
        /// Meta does not use it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn",
            "tDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] { },
            new string[] { "0-4294967295" }
        );


        /// <summary>
        /// Access is OutputOnly, no child classes are listed, and seven property descriptors are
        /// given, with none for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "VnsRtMgmtAddr",
            "vnsRtMgmtAddr",
            "rtmgmtAddr",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {  },
            new string[] { "admin", "tenant-connectivity-l3", "tenant-epg", "tenant-network-profile" },
            new AciPropertyMeta[] {
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                RnMeta,
                StatusMeta,
                TClMeta,
                TDnMeta,
            }
        );
    }
}
