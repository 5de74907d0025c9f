/*
 * Maps one XML element named fvCtxConfigIssues to an object holding its attributes as read-only
 * strings, and writes it back out with its child objects. LoadFromXml fills the fields from the
 * element's attributes. Attributes it does not recognise go to xtraProperty. It then builds a
 * child for each nested element through ClassFactory and lets that child read its own subtree.
 * WriteXml does the reverse, and the Dirty option lets clean objects be skipped. The static Meta
 * fields describe each property's name, access type, pattern or allowed values, and the object's
 * naming form "ctxcfgissues".
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
      public class FvCtxConfigIssues : ManagedObject
      {

            public FvCtxConfigIssues()
            {
            }

            /// <summary>
            /// Links the new object both ways: it records pMo as its parent and adds itself to
            /// pMo's children, so pMo must not be null.
            /// </summary>
            public FvCtxConfigIssues(ManagedObject pMo)
            {
                  SetParentManagedObject(pMo);
                  pMo.AddManagedObject(this);
            }

            /// <summary>
            /// Sets every bit of FLD_MASK0, so afterwards a WriteXml call with the Dirty option
            /// writes this object instead of returning early.
            /// </summary>
            public override void MarkDirty()
            {
                  dirtyMask0 = FLD_MASK0;
            }

            /// <summary>
            /// Readable only inside the assembly or by derived types, unlike the other getters,
            /// which are public; all the getters only expose values set by LoadFromXml.
            /// </summary>
            protected internal string ChildAction { get { return childAction; } }
            public string ConfigQual { get { return configQual; } }
            public string ConfigSt { get { return configSt; } }
            public string Descr { get { return descr; } }
            public string LcOwn { get { return lcOwn; } }
            public string ModTs { get { return modTs; } }
            public string MonPolDn { get { return monPolDn; } }
            public string Name { get { return name; } }
            public string OwnerKey { get { return ownerKey; } }
            public string OwnerTag { get { return ownerTag; } }

            private string childAction;
            private string configQual;
            private string configSt;
            private string descr;
            private string lcOwn;
            private string modTs;
            private string monPolDn;
            private string name;
            private string ownerKey;
            private string ownerTag;
            /// <summary>
            /// Four low bits (0xf) form the dirty mask that MarkDirty stores into dirtyMask0.
            /// </summary>
            private const uint FLD_MASK0 = 0xfu;
            /// <summary>
            /// Holds the same two privilege names that are passed to Meta below.
            /// </summary>
            public static string[] AccessPrivilege = {"admin", "tenant-connectivity-l3"};

            /// <summary>
            /// The cast throws InvalidCastException if mo is not an AciBase; nothing checks for
            /// duplicates or sets the child's parent.
            /// </summary>
            public void AddChild(ManagedObject mo)
            {
                  child.Add((AciBase)mo);
            }

            /// <summary>
            /// Uses "fvCtxConfigIssues" as the element name, the same name Meta gives for this
            /// class.
            /// </summary>
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
                  this.WriteXml(w, "fvCtxConfigIssues", option);
            }

            /// <summary>
            /// With the Dirty option a clean object writes nothing at all, including its children;
            /// a dirty one still goes through the steps below.
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
                  // Check whether to write this MO and children or not
                  if (option == WriteXmlOption.Dirty && !IsDirty()) return;

                  // Only the All option writes the attributes; under any other option the element
                  // is written bare and only its children follow.
                  w.WriteStartElement(localName);

                  if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("configQual", configQual);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("configSt", configSt);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("ownerKey", ownerKey);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("ownerTag", ownerTag);
                  // When rn is empty but dn is set, rn is the text after the last '/' that sits
                  // outside square brackets; the balancing group d counts open brackets and the
                  // (?(d)(?!)) test rejects a '/' while any is open. Example: dn
                  // "uni/ctx-[uni/tn-a/ctx-b]/ctxcfgissues" gives rn "ctxcfgissues", because the
                  // slashes inside the brackets are not matched.
                  if (option == WriteXmlOption.All)
                        w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                  if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

                  // Passes the same option down, so under Dirty each child decides for itself
                  // whether it is written.
                  childWriteXml(w, option);
                  w.WriteEndElement();
            }

            /// <summary>
            /// Expects the reader to be on this object's start element; when it returns, the reader
            /// is on the element's end tag, or still on the element if it was empty.
            /// </summary>
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
            {
                  // Must be read before the attribute loop, because once the reader is moved onto
                  // an attribute, IsEmptyElement no longer describes the element.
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
                                    case "configQual":
                                          configQual = r.Value;
                                          break;
                                    case "configSt":
                                          configSt = r.Value;
                                          break;
                                    case "descr":
                                          descr = r.Value;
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
                                    case "name":
                                          name = r.Value;
                                          break;
                                    case "ownerKey":
                                          ownerKey = r.Value;
                                          break;
                                    case "ownerTag":
                                          ownerTag = r.Value;
                                          break;
                                    case "rn":
                                          // Attributes are handled in document order, so rn can be
                                          // derived here only if dn came earlier; if rn comes
                                          // first and is empty, rn stays empty.
                                          rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                          break;
                                    case "status":
                                          status = r.Value;
                                          break;
                                    default:
                                          // Dictionary Add throws if the same key is added twice,
                                          // for example when the object is loaded a second time;
                                          // the catch below then overwrites the value.
                                          xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                          break;
                              }
                        }
                        catch
                        {
                              // Any exception from a case above ends up here, so the attribute's
                              // raw value is kept under its converted name instead of stopping the
                              // load.
                              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                  }

                  // An empty element has no content and no end tag, so reading further would
                  // consume the siblings that follow.
                  if (hasChildren == false) return;
                  // read sub children
                  while (r.Read())
                  {
                        // if end of MO leave while
                        if (r.NodeType == XmlNodeType.EndElement) break;
                        // ignore everything that is not an element
                        if (r.NodeType != XmlNodeType.Element) continue;

                        // The element name picks the child's class; the child is added to the list
                        // before it is loaded, so it stays in the list even if its load throws.
                        AciBase childMo = ClassFactory.CreateObject(r.Name);
                        child.Add(childMo);
                        // The child reads its own attributes and nested elements up to its end
                        // tag, so this loop next sees this object's own end tag or the next
                        // sibling child.
                        childMo.LoadFromXml(r, Acihandle);
                  }
            }

            /// <summary>
            /// Returns the constant text "None"; nothing else in this class uses it.
            /// </summary>
            public string MakePDn()
            {
                  return String.Format("None");
            }

            /// <summary>
            /// The pattern allows up to three comma-separated values, each from the listed set; for
            /// example "not-applicable,dns-policy-not-present" matches.
            /// </summary>
            public new static readonly AciPropertyMeta ConfigQualMeta = new AciPropertyMeta("ConfigQual", "configQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|dns-policy-not-present),){0,2}(defaultValue|not-applicable|dns-policy-not-present){0,1}", new string[] {  }, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply"}, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
            /// <summary>
            /// The two numbers after the access type limit dn to a length from 0 to 256, the same
            /// limits given for MonPolDn and Rn.
            /// </summary>
            public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
            /// <summary>
            /// A value either matches the date-time pattern, such as 2000-01-31T23:59:59.000+00:00,
            /// or is one of the listed words "defaultValue" or "never".
            /// </summary>
            public new static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
            public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
            /// <summary>
            /// Status takes up to three comma-separated words from created, modified and deleted;
            /// it is one of the few properties marked ReadWrite.
            /// </summary>
            public new static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

            /// <summary>
            /// Lists the child class names this object may contain, the privilege names, and all
            /// twelve property metas. The access type is OutputOnly, and the naming form
            /// "ctxcfgissues" has no placeholder, so the name is fixed.
            /// </summary>
            public new static readonly AciMoMeta Meta = new AciMoMeta("FvCtxConfigIssues", "fvCtxConfigIssues", "ctxcfgissues", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts","FaultDelegate","FaultInst","HealthInst" }, new string[] { "admin","tenant-connectivity-l3" }, new AciPropertyMeta[] { ConfigQualMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });
      }
}
