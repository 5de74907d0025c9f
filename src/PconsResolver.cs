/*
 * Models a resolver record named by its shard id and converts it to and from an XML element with
 * attributes and nested children. LoadFromXml fills the private fields and the inherited dn, rn
 * and status from attributes, and keeps unrecognised attributes in xtraProperty. It then builds
 * each nested element through ClassFactory and recurses into it. WriteXml emits the same
 * attributes only for the All option, then hands the children to childWriteXml. MakePDn and MakeRn
 * rebuild the naming path, first "rescont" and then "res-{shardId}".
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class PconsResolver : ManagedObject {
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The modTs pattern expects a four-digit year, a month from 01 to 12, a two-digit day up
        /// to 31, a T, then hh:mm:ss with hours up to 23, an optional three-digit fraction and an
        /// optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// ShardId is the only property here marked Naming, and its value fills the {shardId} slot
        /// of the "res-{shardId}" template in Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta ShardIdMeta = new AciPropertyMeta("ShardId", "shardId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "local", "undefined" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property; its pattern accepts up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TokenIdMeta = new AciPropertyMeta("TokenId", "tokenId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta("TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "completed", "defaultValue", "force_completed", "not_triggered", "triggered" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The class descriptor holds the XML name "pconsResolver", the relative-name template
        /// "res-{shardId}", the class names FaultCounts, FaultInst and HealthInst, the admin
        /// privilege and all eight property descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PconsResolver", "pconsResolver", "res-{shardId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, ShardIdMeta, StatusMeta, TokenIdMeta, TriggerStMeta });
        public static string[] AccessPrivilege = new string[] { "admin" };
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string shardId;
        private string tokenId;
        private string triggerSt;
        private const UInt32 FLD_MASK0 = 0x0000000fU;
        public PconsResolver() {}
        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is added
        /// to the parent's collection.
        /// </summary>
        public PconsResolver(ManagedObject pMo) {
            SetParentManagedObject(pMo); pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of adding bits to it, so any earlier mask
        /// value is replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string ShardId {
            get {
                return shardId;
            }
        }
        public string TokenId {
            get {
                return tokenId;
            }
        }
        public string TriggerSt {
            get {
                return triggerSt;
            }
        }
        /// <summary>
        /// Appends to the inherited child list with no check on type or duplicates; the cast throws
        /// InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "pconsResolver", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing, not even its children; a dirty
            // one writes an element with no attributes, since every attribute below is gated on
            // All, followed by its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) {
              // When rn is empty but dn is set, rn is derived by deleting everything up to the
              // last slash outside square brackets. The balancing group counts open brackets and
              // the conditional rejects a slash while any remain open, so "a/b-[x/y]" yields
              // "b-[x/y]". A dn with no such slash comes back whole.
              w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) 
              ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") 
              : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("shardId", shardId); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tokenId", tokenId); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("triggerSt", triggerSt); }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element and get the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element; Acihandle is stored first and passed
        /// unchanged to every child load.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving through attributes, because IsEmptyElement reads false once
            // the reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction": { childAction = r.Value; break; }
                    case "dn": { dn = r.Value; break; }
                    case "lcOwn": { lcOwn = r.Value; break; }
                    case "modTs": { modTs = r.Value; break; }
                    // The derivation uses whatever dn holds at this moment, so it only takes
                    // effect when the dn attribute came earlier in the element.
                    case "rn": { rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) 
                            ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                            : r.Value; break; }
                    case "shardId": { shardId = r.Value; break; }
                    case "status": { status = r.Value; break; }
                    case "tokenId": { tokenId = r.Value; break; }
                    case "triggerSt": { triggerSt = r.Value; break; }
                    // Unrecognised attributes are kept in xtraProperty under the name returned by
                    // Utils.FirstCharUpper.
                    default: { xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break; }
                    }
                }
                catch (Exception) {
                    // Any exception inside the switch is swallowed and the value is assigned to
                    // xtraProperty through the indexer instead, so one failing attribute does not
                    // stop the rest from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the nodes that follow it.
            if (isEmptyElement) return;
            // Stops at the first EndElement met here; each nested child reads up to its own end
            // tag inside its own LoadFromXml, as this method does, and text or other non-element
            // nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class through ClassFactory; the child is added to the
                // list before it loads, so it stays there even if its own load throws.
                AciBase _ret = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add((AciBase) _ret);
                _ret.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Builds the relative name from shardId: shardId "2" gives "res-2", and a null shardId
        /// gives "res-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("res-{0}", shardId);
        }
        /// <summary>
        /// Returns the fixed name "rescont", which matches the naming template in
        /// PconsResolverCont.Meta, so a resolver's path sits directly under that container.
        /// </summary>
        public string MakePDn() {
            return string.Format("rescont");
        }
    }
}
