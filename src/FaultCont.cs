/*
 * Models the read-only faultCont managed object, whose relative name is the fixed "fc", with
 * fields for whether initialization is complete and for ownership and modification time. Static
 * meta fields list each property's XML name, access and allowed values or pattern. LoadFromXml
 * sets the fields from attributes, puts unrecognised or duplicate ones in xtraProperty, and
 * creates a child object through ClassFactory for each nested element. WriteXml writes every field
 * for the All option, and for Dirty it writes only a bare element with its children, and only when
 * the object is dirty.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Xml;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Runtime.CompilerServices;
using System.Net.Security;
using System.Security.Cryptography;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Calranex.Aci {
    public  class FaultCont : ManagedObject {
        private string childAction;
        private string initComplete;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// All four low bits set; MarkDirty copies them into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        public static string[] AccessPrivilege = new string[] {"admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The listed values are "defaultValue", "false", "no", "true" and "yes". The field stays a
        /// string and is never parsed to a bool.
        /// </summary>
        public static readonly AciPropertyMeta InitCompleteMeta = new AciPropertyMeta("InitComplete", "initComplete", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",  "false",  "no",  "true",  "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",  "implicit",  "local",  "policy",  "replica",  "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",  "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The naming pattern "fc" has no property placeholder, so every faultCont under one parent
        /// shares the same relative name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultCont", "faultCont", "fc", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultSubj"}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, InitCompleteMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});

        public FaultCont() {}

        /// <summary>
        /// Sets the parent link first, then adds this object to the parent's managed objects.
        /// </summary>
        public FaultCont(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }

        /// <summary>
        /// Sets every dirty bit at once, with no per-field tracking, so Dirty-mode WriteXml no
        /// longer returns early.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get {return childAction;} }
        /// <summary>
        /// Holds the raw attribute text, so a caller comparing it must handle both the
        /// "true"/"false" and the "yes"/"no" forms.
        /// </summary>
        public string InitComplete { get {return initComplete;} }

        /// Specifies the domain whose configuration attributes are currently locally
        /// owned (i.e., masters). Possible values include: "implicit", "local",
        /// "policy", "replica", "resolveOnBehalf".
        /// 
        /// Type: string. Read Only. Access Privileges: admin. 
        /// </summary>
        public string LcOwn { get {return lcOwn;} }

        /// Established a timestamp time when the object,or one of its properties, was
        /// last modified.
        /// 
        /// Type: string. Read Only. Access Privileges: admin. 
        /// </summary>
        public string ModTs { get {return modTs;} }

        /**
         *
         * Child add method
         *
        **/
        public void AddChild(ManagedObject mo) { child.Add((AciBase) mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "faultCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With Dirty, a clean object writes nothing at all. A dirty one writes the start and
            // end tags and its children but no attributes.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("initComplete", initComplete);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn falls back to the dn with everything up to its last '/' outside
                // square brackets removed, for example "uni/subj/fc" gives "fc".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        private static Dictionary<string, int> _PropMap;
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before the attributes are visited, because after MoveToNextAttribute the
            // reader reports IsEmptyElement as false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction =  r.Value;
                            break;
                        case "dn":
                            dn =  r.Value;
                            break;
                        case "initComplete":
                            initComplete =  r.Value;
                            break;
                        case "lcOwn":
                            lcOwn =  r.Value;
                            break;
                        case "modTs":
                            modTs =  r.Value;
                            break;
                        case "rn":
                            // The fallback uses dn only when the dn attribute was read earlier in
                            // the same element. An empty rn before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status =  r.Value;
                            break;
                        default:
                            // The key is the attribute name passed through Utils.FirstCharUpper. A
                            // repeated key makes Add throw, and the catch below then overwrites
                            // the entry instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) return;
            // Returns at the first EndElement, which closes this element. Text and other
            // non-element nodes are passed over.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns an empty string whatever the object's state is.
        /// </summary>
        public string MakePDn() {
            string pDn = string.Format("");
            return pDn;
        }
    }
}
