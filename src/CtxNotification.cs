/*
 * Models a notification object named by its code value. It reads and writes the object as XML
 * attributes plus child elements, and tracks which fields changed. The Code setter and MarkDirty
 * set bits in dirtyMask0. In Dirty mode, WriteXml checks those bits to choose which attributes to
 * emit, while All mode writes every field. LoadFromXml fills the fields from the reader's
 * attributes, keeps unknown or unparsable ones in xtraProperty, then builds child objects through
 * ClassFactory until the closing tag. MakeRn composes the relative name from code, matching the
 * code-{code} pattern in Meta.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    public class CtxNotification : ManagedObject {
        public CtxNotification() {
        }
        /// <summary>
        /// The link goes both ways: the parent is recorded on this object, and this object is
        /// registered with the parent.
        /// </summary>
        public CtxNotification(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs, so bits 0 to 4 are all set and any bit outside FLD_MASK0 is
        /// cleared. A later Dirty write then emits dn, rn, status, the extra properties and code.
        /// </summary>
        public override void MarkDirty () {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal String ChildAction { get { return childAction; }}
        /// <summary>
        /// Validation runs before the mask or field changes. A value other than defaultValue, none
        /// or reboot throws and leaves code and dirtyMask0 as they were. A valid value sets bit 4,
        /// so a Dirty write includes the code attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|none|reboot)$")]  public String Code { 
                                      get { return code;}
                                      set {
                                          Validator.ValidateProperty(value,new ValidationContext(this, null, null) { MemberName = "Code" });
                                          dirtyMask0 |= FLD_MASK0_CODE;
                                          this.code = value;
                                      } } 
        public String Descr { get { return descr; }}
        public String LcOwn { get { return lcOwn; }}
        public String ModTs { get { return modTs; }}
        public ushort Uid { get { return uid; }}
        /// <summary>
        /// Bits 0 to 3 select dn, rn, status and the extra properties in Dirty writes, and
        /// FLD_MASK0_CODE adds bit 4: 1|2|4|8|16 gives 0x1F.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 << 0 |
                                      (uint)1 << 1 |
                                      (uint)1 << 2 |
                                      (uint)1 << 3 |
                                      FLD_MASK0_CODE;
        public static string[] AccessPrivilege = { "admin"} ;
        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, and in that case nothing
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w,"ctxNotification", option);
        }
        /// <summary>
        /// Attributes fall into two groups. childAction, descr, lcOwn, modTs and uid are written
        /// only with option All. code, dn, rn and status are written with any option except Dirty,
        /// and in Dirty mode only when their mask bit is set. A Dirty write of an object whose
        /// IsDirty is false produces nothing, not even the element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("childAction",childAction);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CODE) != 0) {
                w.WriteAttributeString("code",code);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("descr",descr);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 0) != 0) {
                w.WriteAttributeString("dn",dn);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn",lcOwn);
            }
            if(option==WriteXmlOption.All) {
                w.WriteAttributeString("modTs",modTs);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 1) != 0) {
                // When rn is empty but dn is set, rn is derived from dn. The regex tracks bracket
                // depth with a balancing group and greedily consumes up to the last slash outside
                // brackets. So dn a/b/code-reboot yields code-reboot, and a/x-[p/q] yields
                // x-[p/q].
                w.WriteAttributeString("rn",(String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 2) != 0) {
                w.WriteAttributeString("status",status);
            }
            // The uid field is skipped when xtraProperty holds a Uid key. LoadFromXml creates that
            // key when the uid text fails to parse as a ushort, for example 70000. The loop below
            // then writes that raw text under uid, so the attribute appears once.
            if(option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid",System.Xml.XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                // Keys pass through Utils.FirstCharLower, the counterpart of the
                // Utils.FirstCharUpper call LoadFromXml used when storing them.
                foreach (String xtraKey in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
              }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement must be read before moving onto attributes, because while the reader
            // sits on an attribute it reports false. An empty element has no children or end tag,
            // so the method returns right after the attribute loop.
            Boolean fromChild = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Attribute order matters for rn: it is derived from dn only when dn came
                    // earlier in the element. WriteXml keeps that order by writing dn before rn.
                    switch (r.Name) {
                        case "childAction": 
                            this.childAction = r.Value;
                            break;
                        case "code": 
                            this.code = r.Value;
                            break;
                        case "descr": 
                            this.descr = r.Value;
                            break;
                        case "dn": 
                            this.dn = r.Value;
                            break;
                        case "lcOwn": 
                            this.lcOwn = r.Value;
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
                        case "uid": 
                            // ToUInt16 throws on non-numeric text or values above 65535. The catch
                            // then keeps the raw text under the key Uid, and uid keeps its
                            // previous value.
                            this.uid = System.Xml.XmlConvert.ToUInt16( r.Value );
                            break;
                        default:
                            // If Add throws, the catch below assigns through the indexer instead,
                            // so the value is still kept.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                 } catch {
                    // Any exception from the switch lands here. The indexer replaces an existing
                    // entry for the same key, so the last value seen wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 } 
            }
            if (fromChild)
                return;
            // Each child element is created from its tag name by ClassFactory, added to child,
            // then handed the reader to load its own content. Text, comment and whitespace nodes
            // are skipped, and the first end tag met at this level ends the method.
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
            // With code reboot this gives code-reboot. A null code gives code-, since
            // string.Format writes null as empty.
            return string.Format(@"code-{0}" , code 
            );
        }
        public String MakePDn() { 
            // The format has no placeholders, so the result is an empty string.
            return string.Format(@"" 
            );
        }
    private const uint FLD_MASK0_CODE = (uint)1 << 4;
    private string childAction;
    private string code;
    private string descr;
    private string lcOwn;
    private string modTs;
    private ushort uid;
    /// <summary>
    /// Code is the one Naming property, and its allowed values list matches the pattern on the Code
    /// setter.
    /// </summary>
    static public readonly AciPropertyMeta CodeMeta = new AciPropertyMeta( @"Code", @"code", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { @"defaultValue",  @"none",  @"reboot"  }, new string[] {"0-4294967295"}  );
    static public readonly AciPropertyMeta DescrMeta = new AciPropertyMeta( @"Descr", @"descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295"}  );
    static public readonly AciPropertyMeta DnMeta = new AciPropertyMeta( @"Dn", @"dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}  );
    static public readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta( @"LcOwn", @"lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue",  @"implicit",  @"local",  @"policy",  @"replica",  @"resolveOnBehalf"  }, new string[] {"0-4294967295"}  );
    static public readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( @"ModTs", @"modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue",  @"never"  }, new string[] {"0-4294967295"}  );
    static public readonly AciPropertyMeta RnMeta = new AciPropertyMeta( @"Rn", @"rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}  );
    /// <summary>
    /// Status is the only ReadWrite property here; its pattern accepts combinations such as
    /// created,modified.
    /// </summary>
    static public readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( @"Status", @"status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"}  );
    static public readonly AciPropertyMeta UidMeta = new AciPropertyMeta( @"Uid", @"uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"}  );
    /// <summary>
    /// The rn pattern code-{code} is the one MakeRn builds.
    /// </summary>
    static public readonly AciMoMeta Meta = new AciMoMeta("CtxNotification", "ctxNotification", "code-{code}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput , new string[]{}, new string[]{"admin",}, new AciPropertyMeta[] {  CodeMeta,  DescrMeta,  DnMeta,  LcOwnMeta,  ModTsMeta,  RnMeta,  StatusMeta,  UidMeta,});
}
}
