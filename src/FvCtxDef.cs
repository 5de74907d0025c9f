/*
 * Maps one XML element named fvCtxDef to an object holding its attributes, including a numeric seg
 * field, and writes it back out with its child objects. The object's relative name is built as
 * "ctx-[ctxDn]" under the parent name "uni", so ctxDn is the naming property. It can be set
 * through a constructor or read from XML. LoadFromXml converts seg from text, and stores the raw
 * value in xtraProperty if that conversion fails. Children are created through ClassFactory from
 * nested element names and load their own subtrees. The static Meta fields list the property rules
 * and the thirteen child class names this object may contain.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
      public class FvCtxDef : ManagedObject
      {

            public FvCtxDef()
            {
            }

            /// <summary>
            /// Links the object both ways by setting pMo as parent and adding itself to pMo's
            /// children; pMo must not be null.
            /// </summary>
            public FvCtxDef(ManagedObject pMo)
            {
                  SetParentManagedObject(pMo);
                  pMo.AddManagedObject(this);
            }

            /// <summary>
            /// Sets ctxDn after registering with the parent, so MakeRn gives the full "ctx-[...]"
            /// name only once this constructor has finished.
            /// </summary>
            public FvCtxDef(ManagedObject pMo, string ctxDn)
            {
                  SetParentManagedObject(pMo);
                  pMo.AddManagedObject(this);
                  this.ctxDn = ctxDn;
            }

            /// <summary>
            /// Fills dirtyMask0 with all four mask bits, so a WriteXml call with the Dirty option
            /// writes this object.
            /// </summary>
            public override void MarkDirty()
            {
                  dirtyMask0 = FLD_MASK0;
            }

            /// <summary>
            /// Visible only inside the assembly or to derived types; the other getters are public,
            /// and none of them has a setter.
            /// </summary>
            protected internal string ChildAction { get { return childAction; } }
            public string CtxDn { get { return ctxDn; } }
            public string Descr { get { return descr; } }
            public string KnwMcastAct { get { return knwMcastAct; } }
            public string LcOwn { get { return lcOwn; } }
            public string ModTs { get { return modTs; } }
            public string MonPolDn { get { return monPolDn; } }
            public string Name { get { return name; } }
            public string OwnerKey { get { return ownerKey; } }
            public string OwnerTag { get { return ownerTag; } }
            public string PcEnfPref { get { return pcEnfPref; } }
            public string PcTag { get { return pcTag; } }
            public string Scope { get { return scope; } }
            /// <summary>
            /// Seg is the only value that is not a string; it is stored as uint and holds 0 until a
            /// valid "seg" attribute is read.
            /// </summary>
            public uint Seg { get { return seg; } }

            private string childAction;
            private string ctxDn;
            private string descr;
            private string knwMcastAct;
            private string lcOwn;
            private string modTs;
            private string monPolDn;
            private string name;
            private string ownerKey;
            private string ownerTag;
            private string pcEnfPref;
            private string pcTag;
            private string scope;
            /// <summary>
            /// Stays at its last value when a "seg" attribute cannot be converted; in that case the
            /// text goes into xtraProperty instead.
            /// </summary>
            private uint seg;
            private const uint FLD_MASK0 = 0xfu;
            /// <summary>
            /// Matches the privilege list given to Meta below.
            /// </summary>
            public static string[] AccessPrivilege = {"admin", "tenant-connectivity-l3"};

            /// <summary>
            /// Throws InvalidCastException if mo is not an AciBase; it does not set the child's
            /// parent or check for duplicates.
            /// </summary>
            public void AddChild(ManagedObject mo)
            {
                  child.Add((AciBase)mo);
            }

            /// <summary>
            /// Uses "fvCtxDef" as the element name, the same name Meta gives for this class.
            /// </summary>
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
                  this.WriteXml(w, "fvCtxDef", option);
            }

            /// <summary>
            /// With the Dirty option a clean object and all its children are skipped; a dirty
            /// object goes through the steps below.
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
                  // Check whether to write this MO and children or not
                  if (option == WriteXmlOption.Dirty && !IsDirty()) return;

                  // Only the All option adds attributes; any other option writes the element bare
                  // and then its children.
                  w.WriteStartElement(localName);

                  if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
                  // ctxDn is written as stored, even when MakeRn would build a different name from
                  // it.
                  if (option == WriteXmlOption.All) w.WriteAttributeString("ctxDn", ctxDn);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("knwMcastAct", knwMcastAct);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("ownerKey", ownerKey);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("ownerTag", ownerTag);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("pcEnfPref", pcEnfPref);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("pcTag", pcTag);
                  // If no rn is set, it is derived from dn by taking the text after the last '/'
                  // outside brackets, the same way LoadFromXml does.
                  if (option == WriteXmlOption.All)
                        w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("scope", scope);
                  // XmlConvert writes the number with invariant formatting, for example 2850817
                  // becomes "2850817", so LoadFromXml can read it back.
                  if (option == WriteXmlOption.All) w.WriteAttributeString("seg", XmlConvert.ToString(seg));
                  if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

                  // The same option goes to each child, so under Dirty each child decides for
                  // itself whether it is written.
                  childWriteXml(w, option);
                  w.WriteEndElement();
            }

            /// <summary>
            /// The reader must be on this object's start element; on return it is on the matching
            /// end tag, or still on the element if the element was empty.
            /// </summary>
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
            {
                  // Captured before the attribute loop, because IsEmptyElement stops describing
                  // the element once the reader is on an attribute.
                  bool hasChildren = !r.IsEmptyElement;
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
                                    case "ctxDn":
                                          ctxDn = r.Value;
                                          break;
                                    case "descr":
                                          descr = r.Value;
                                          break;
                                    case "dn":
                                          dn = r.Value;
                                          break;
                                    case "knwMcastAct":
                                          knwMcastAct = r.Value;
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
                                    case "name":
                                          name = r.Value;
                                          break;
                                    case "ownerKey":
                                          ownerKey = r.Value;
                                          break;
                                    case "ownerTag":
                                          ownerTag = r.Value;
                                          break;
                                    case "pcEnfPref":
                                          pcEnfPref = r.Value;
                                          break;
                                    case "pcTag":
                                          pcTag = r.Value;
                                          break;
                                    // rn is taken from dn only if dn was already read and the rn
                                    // attribute is empty. The text after the last '/' outside
                                    // brackets in dn is used. If dn appears later in the attribute
                                    // order, the empty value stays.
                                    case "rn":
                                          rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                          break;
                                    case "scope":
                                          scope = r.Value;
                                          break;
                                    case "seg":
                                          // Throws FormatException for text such as "abc", and
                                          // OverflowException for "-1" or "4294967296"; the catch
                                          // below keeps the text under the converted attribute
                                          // name.
                                          seg = XmlConvert.ToUInt32(r.Value);
                                          break;
                                    case "status":
                                          status = r.Value;
                                          break;
                                    default:
                                          // Unknown attributes are kept by name; a repeated key
                                          // makes Add throw, and the catch then overwrites the
                                          // value.
                                          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                          break;
                              }
                        }
                        catch
                        {
                              // Catches every failure in the switch, so one bad attribute never
                              // stops the remaining attributes from loading.
                              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                  }

                  // An empty element has no end tag, so reading further would consume the siblings
                  // that follow it.
                  if (hasChildren == false) return;
                  // read sub children
                  while (r.Read())
                  {
                        // if end of MO leave while
                        if (r.NodeType == XmlNodeType.EndElement) break;
                        // ignore everything that is not an element
                        if (r.NodeType != XmlNodeType.Element) continue;

                        // The class comes from the element name; the child joins the list before
                        // it loads, so a child whose load fails is still in the list.
                        AciBase childMo = ClassFactory.CreateObject(r.Name);
                        child.Add(childMo);
                        // Each child reads up to its own end tag, so the next Read here moves to a
                        // sibling child or this object's end tag.
                        childMo.LoadFromXml(r, Acihandle);
                  }
            }

            /// <summary>
            /// Wraps ctxDn in brackets, for example ctxDn "uni/tn-a/ctx-b" gives
            /// "ctx-[uni/tn-a/ctx-b]". The brackets are what let the rn regex above skip the
            /// slashes inside; a null ctxDn gives "ctx-[]".
            /// </summary>
            public override string MakeRn()
            {
                  return String.Format("ctx-[{0}]", ctxDn);
            }
            /// <summary>
            /// The parent name is always the constant "uni", so the full name would be "uni/" plus
            /// MakeRn.
            /// </summary>
            public string MakePDn()
            {
                  return String.Format("uni");
            }

            /// <summary>
            /// Marked Naming, which matches its use in MakeRn and in Meta's "ctx-{[CtxDn]}" form,
            /// and limited to 0 to 256 characters.
            /// </summary>
            public new static readonly AciPropertyMeta CtxDnMeta = new AciPropertyMeta("CtxDn", "ctxDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            /// <summary>
            /// Only the three listed words are allowed; KnwMcastAct is settable (ReadWrite), unlike
            /// most of the properties here.
            /// </summary>
            public new static readonly AciPropertyMeta KnwMcastActMeta = new AciPropertyMeta("KnwMcastAct", "knwMcastAct", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "deny", "permit"}, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
            /// <summary>
            /// Allowed values are "defaultValue", "enforced" and "unenforced", and the property is
            /// ReadWrite.
            /// </summary>
            public new static readonly AciPropertyMeta PcEnfPrefMeta = new AciPropertyMeta("PcEnfPref", "pcEnfPref", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "enforced", "unenforced"}, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any"}, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            /// <summary>
            /// The range given here is 0-16777215, not the 0-4294967295 used by every other
            /// property here.
            /// </summary>
            public new static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue"}, new string[] { "0-16777215" });
            /// <summary>
            /// Declared with type uint to match the seg field, and it has no pattern, length limits
            /// or listed words.
            /// </summary>
            public new static readonly AciPropertyMeta SegMeta = new AciPropertyMeta("Seg", "seg", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            /// <summary>
            /// The naming form "ctx-{[CtxDn]}" matches what MakeRn builds. The first array lists
            /// thirteen child class names, including FvCtxConfigIssues. The last array holds all
            /// sixteen property metas in attribute order.
            /// </summary>
            public new static readonly AciMoMeta Meta = new AciMoMeta("FvCtxDef", "fvCtxDef", "ctx-{[CtxDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DnsLblDef","FaultCounts","FaultDelegate","FvAssocBDDefCont","FvCtxConfigIssues","FvEpRetDef","FvProtEPg","FvRtSrcToCtxDef","FvRtToRemoteCtxDef","HealthInst","SnmpCtxDef","VzAnyREpPCont","VzCtrctEntityDef" }, new string[] { "admin","tenant-connectivity-l3" }, new AciPropertyMeta[] { CtxDnMeta, DescrMeta, DnMeta, KnwMcastActMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PcEnfPrefMeta, PcTagMeta, RnMeta, ScopeMeta, SegMeta, StatusMeta });
      }
}
