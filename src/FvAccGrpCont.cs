/*
 * Maps one XML element with nine attributes onto private fields exposed through getter-only
 * properties, using the same parse and write pattern as FvAEpDefTask. LoadFromXml fills fields and
 * builds children through ClassFactory, and WriteXml emits attributes and then children. The
 * naming key accGrpPKey can also be passed to the second constructor. MakeRn wraps that key in
 * square brackets, so a key containing slashes stays one segment under the bracket-aware rn regex.
 */
using System;
using System.CodeDom.Compiler;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;

using Calranex.Aci;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    public class FvAccGrpCont : ManagedObject
    {
        private string accGrpPKey;
        private string childAction;
        private string encap;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, setting its four lowest bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)15u;
        public FvAccGrpCont() {}

        public FvAccGrpCont(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            
        }

        /// <summary>
        /// Besides LoadFromXml, this is the only way to set accGrpPKey, on which MakeRn depends;
        /// the key is assigned after pMo has registered the object.
        /// </summary>
        public FvAccGrpCont(ManagedObject pMo, string accGrpPKey)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.accGrpPKey = accGrpPKey;
        }
        
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        public string AccGrpPKey
        {
            get { return accGrpPKey; }
        }
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        public string Encap
        {
            get { return encap; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string Name
        {
            get { return name; }
        }
        /// <summary>
        /// Appends to the child list only, without setting mo's parent; mo must be an AciBase for
        /// the cast to succeed.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvAccGrpCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing; a dirty one gets a bare element, because
            // every attribute below is written only under All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("accGrpPKey", this.accGrpPKey);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("encap", this.encap);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
            // For dn uni/x/accgrp-[a/b], the prefix uni/x/ is stripped and accgrp-[a/b] is kept,
            // since the slash inside the brackets is passed over while group d is open.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute moves the reader off the element node, after
            // which IsEmptyElement no longer reflects the element.
            var e = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is parsed inside its own try, in document order, so one failure does
            // not stop the rest.
            while (r.MoveToNextAttribute()) { try {
                switch (r.Name) {
                    case "accGrpPKey": this.accGrpPKey = r.Value; break;
                    case "childAction": this.childAction = r.Value; break;
                    case "dn": this.dn = r.Value; break;
                    case "encap": this.encap = r.Value; break;
                    case "lcOwn": this.lcOwn = r.Value; break;
                    case "modTs": this.modTs = r.Value; break;
                    case "name": this.name = r.Value; break;
                    // The dn fallback works only if dn appeared earlier in the element; otherwise
                    // an empty rn may stay empty.
                    case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": this.status = r.Value; break;
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
                }
                catch
                {
                    // Every field here is a string, so no number parse can fail; exceptions
                    // reaching this point come from the default branch, and the value is then
                    // stored through the indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so the method stops before
            // reading past it.
            if (e) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return; if (r.NodeType != XmlNodeType.Element)
                    continue;
                {
                    // Children are created by element name and added before they parse themselves;
                    // each must leave the reader on its own end tag for the loop to stop at this
                    // element's end.
                    AciBase a = ClassFactory.CreateObject(r.Name);
                    
                    child.Add(a);
                    a.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn() {
            // Wraps the key in brackets: key a/b gives accgrp-[a/b], and a null key gives
            // accgrp-[].
            return string.Format("accgrp-[{0}]", accGrpPKey);
        }

        /// <summary>
        /// Always returns the literal text None.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// AccGrpPKey is the Naming property, matching the [AccGrpPKey] placeholder in Meta's rn
        /// format.
        /// </summary>
        public static readonly AciPropertyMeta AccGrpPKeyMeta = new AciPropertyMeta("AccGrpPKey", "accGrpPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Encap matches unknown, or vlan-, vxlan- or nvgre- followed by a number with no leading
        /// zero, such as vlan-10.
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 16 letters, digits or the characters -.:_; in this class the
        /// value is filled only by LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Gathers the eight property metas with the rn format accgrp-{[AccGrpPKey]} and the admin
        /// privilege, and names FvNodeCont in the first string list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvAccGrpCont", "fvAccGrpCont", "accgrp-{[AccGrpPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FvNodeCont" }, new string[] { "admin" }, new[] { AccGrpPKeyMeta, DnMeta, EncapMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
    }
    
}
