/*
 * Models a read-only, tenant-scoped state object that is filled from XML, written back to XML and
 * named by its tnDn. LoadFromXml copies known attributes into the private fields, keeps unknown
 * ones in xtraProperty and builds child objects through ClassFactory. WriteXml emits those fields
 * and hands the children to childWriteXml. The static metadata describes each property and the rn
 * pattern that MakeRn fills from tnDn; the getters only expose what loading or the constructor
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class VnsScriptHandlerState : ManagedObject
    {
        private String childAction;
        private String lcOwn;
        private String modTs;
        private String monPolDn;
        private String tnDn;
        /// <summary>
        /// Four dirty bits; MarkDirty sets all of them at once in the inherited dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0b1111;
        private static Dictionary<string, int> propertyIndex;

        public VnsScriptHandlerState()
        {
        }

        /// <summary>
        /// Links both ways: the parent reference is set first, then the parent adds this object to
        /// its own collection.
        /// </summary>
        public VnsScriptHandlerState(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also stores tnDn, the naming value, so MakeRn can build the rn right away; for example
        /// tnDn "uni/tn-a" gives "ten-[uni/tn-a]-scriptHandlerState".
        /// </summary>
        public VnsScriptHandlerState(ManagedObject pMo, String tnDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tnDn = tnDn;
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal String ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public String LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public String ModTs
        {
            get
            {
                return modTs;
            }
        }

        public String MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public String TnDn
        {
            get
            {
                return tnDn;
            }
        }

        public static String[] AccessPrivilege = { "admin", "nw-svc-device", };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295", });
        /// <summary>
        /// The modTs pattern expects a four-digit year, a month from 01 to 12, a day from 00 to 31,
        /// a T, an hour from 00 to 23, then minutes and seconds, an optional three-digit fraction
        /// and an optional +hh:mm offset; the enum list adds the named values defaultValue and
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// Status is the only read-write property here; its pattern accepts up to three
        /// comma-separated words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// TnDn has Naming access, matching its use as the bracketed part of the rn built by
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TnDnMeta = new AciPropertyMeta("TnDn", "tnDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });

        /// <summary>
        /// Meta combines the class name, the XML element name, the rn template with its TnDn
        /// placeholder, the output-only access type, the two privileges and all seven property
        /// metas into one description.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsScriptHandlerState", "vnsScriptHandlerState", "ten-{[TnDn]}-scriptHandlerState", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "AaaDomainRef", "AaaIDomainRef", "FaultCounts", "HealthInst", "VnsCDevState", "VnsCMgmtProxy", "VnsCtrlrEpProxy", "VnsLDevOperInfo", "VnsRsScriptHandlerStateToDomainRef", "VnsScriptHandlerUserState", }, new string[] { "admin", "nw-svc-device", }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta, TnDnMeta, });

        /// <summary>
        /// Appends straight to the inherited child list without setting a parent link on mo, unlike
        /// the constructors.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsScriptHandlerState", option);
        }

        /// <summary>
        /// With Dirty, a clean object writes nothing, not even its element. A dirty one writes only
        /// the element and the child output, because every attribute here is guarded by All. Null
        /// fields come out as empty attribute values through XmlWriter.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived by removing everything up to the
                // last slash outside square brackets. The balancing group d counts open brackets,
                // and the conditional rejects a slash while any bracket is open, so
                // "uni/ten-[a/b]-scriptHandlerState" yields "ten-[a/b]-scriptHandlerState".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tnDn", tnDn);
            }
            // Children are written inside this element with the same option, before the end tag
            // closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before walking the attributes, because once the reader
            // sits on an attribute node it reports false. Reading it later would send an empty
            // element into the child loop.
            bool fEmp = r.IsEmptyElement;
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rn":
                            // This uses the same derivation as WriteXml, but it depends on
                            // attribute order: dn must already have been read, otherwise the empty
                            // value is stored as it is.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tnDn":
                            tnDn = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with the first letter
                            // upper-cased. Add throws on a repeated key, and the catch then
                            // overwrites the entry instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // An exception from any case lands here, so the raw value is kept under the
                    // upper-cased name instead of stopping the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (fEmp) {
                return;
            }
            // Reads until this element's end tag and skips text and other non-element nodes. Each
            // child element becomes an object from ClassFactory, which is added to child before it
            // loads itself from the same reader.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase moChild = ClassFactory.CreateObject(r.Name);
                child.Add(moChild);
                moChild.LoadFromXml(r, Acihandle);
            }
        }

        public override String MakeRn() {
            // Fills the Meta rn template with the bracketed tnDn; a null tnDn gives
            // "ten-[]-scriptHandlerState".
            return string.Format("ten-[{0}]-scriptHandlerState", tnDn);
        }

        /// <summary>
        /// The parent dn is the fixed text uni; string.Format with no arguments returns it
        /// unchanged.
        /// </summary>
        public String MakePDn() {
            return string.Format("uni");
        }
    }
}
