/*
 * Models a holder object named by a numeric id, with no settable properties. LoadFromXml fills id,
 * dn, rn, status and the other fields from attributes, then builds children through ClassFactory
 * until its closing tag. WriteXml emits those fields only for option All; otherwise it writes at
 * most the bare element and its children. MakeRn turns id into the subidx-{id} name recorded in
 * Meta.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    public class CtxSubjHolder : ManagedObject {
        public CtxSubjHolder() {
        }
        /// <summary>
        /// Records the parent and registers with it, the same two-way link CtxNotification makes.
        /// </summary>
        public CtxSubjHolder(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty () {
            // Sets bits 0 to 3 and clears any others. No attribute test in this class's WriteXml
            // reads individual bits.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal String ChildAction { get { return childAction; }}
        public uint Id { get { return id; }}
        public String ModTs { get { return modTs; }}
        private const uint FLD_MASK0 = (uint)1 << 0 |
                                      (uint)1 << 1 |
                                      (uint)1 << 2 |
                                      (uint)1 << 3;
        public static string[] AccessPrivilege = { "admin"} ;
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w,"ctxSubjHolder", option);
        }
        /// <summary>
        /// Every attribute is guarded by option All. A Dirty write of a dirty object, or a write
        /// with any other option, emits the element with no attributes followed by its children.
        /// Values LoadFromXml stored in xtraProperty are not written by this method.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("childAction",childAction);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("dn",dn);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("id",System.Xml.XmlConvert.ToString(id));
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("modTs",modTs);
            }
            if(option==WriteXmlOption.All) {
                // This is the same rn derivation as in CtxNotification. With dn a/subidx-3 and an
                // empty rn, the regex strips through the last slash outside brackets, giving
                // subidx-3.
                w.WriteAttributeString("rn",(String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("status",status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Must be captured before the attribute loop, because the reader reports false while
            // positioned on an attribute. An empty element returns without reading children.
            Boolean fromChild = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": 
                            this.childAction = r.Value;
                            break;
                        case "dn": 
                            this.dn = r.Value;
                            break;
                        case "id": 
                            // ToUInt32 throws on non-numeric text, a minus sign, or values above
                            // 4294967295. The catch keeps the raw text under Id in xtraProperty,
                            // and id stays 0 on a fresh object.
                            this.id = System.Xml.XmlConvert.ToUInt32( r.Value );
                            break;
                        case "modTs": 
                            this.modTs = r.Value;
                            break;
                        case "rn": 
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
                            break;
                        case "status": 
                            this.status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                 } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 } 
            }
            if (fromChild)
                return;
            // Each child element is created by ClassFactory from its tag name and loads itself
            // from the reader. Other node types are skipped, and the first end tag at this level
            // ends the method.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        public override String MakeRn() { 
            // id 7 gives subidx-7, the form given by the subidx-{id} pattern in Meta.
            return string.Format(@"subidx-{0}" , id.ToString() 
            );
        }
        public String MakePDn() { 
            return string.Format(@"" 
            );
        }
    private string childAction;
    private uint id;
    private string modTs;
    static public readonly AciPropertyMeta DnMeta = new AciPropertyMeta( @"Dn", @"dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}  );
    /// <summary>
    /// Id is the Naming property that MakeRn reads.
    /// </summary>
    static public readonly AciPropertyMeta IdMeta = new AciPropertyMeta( @"Id", @"id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] {"0-4294967295"}  );
    static public readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( @"ModTs", @"modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue",  @"never"  }, new string[] {"0-4294967295"}  );
    static public readonly AciPropertyMeta RnMeta = new AciPropertyMeta( @"Rn", @"rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}  );
    static public readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( @"Status", @"status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"}  );
    /// <summary>
    /// The class is OutputOnly. Every property except Status is ReadOnly or Naming, and the class
    /// exposes no property setters.
    /// </summary>
    static public readonly AciMoMeta Meta = new AciMoMeta("CtxSubjHolder", "ctxSubjHolder", "subidx-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly , new string[]{}, new string[]{"admin",}, new AciPropertyMeta[] {  DnMeta,  IdMeta,  ModTsMeta,  RnMeta,  StatusMeta,});
}
}
