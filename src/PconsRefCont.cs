/*
 * Holds one managed object named by its raDn, links it into a parent's object tree and converts it
 * to and from XML. The constructors that take a parent register the object both ways. LoadFromXml
 * copies element attributes into the string fields, keeps unknown attributes in xtraProperty, and
 * builds nested objects through ClassFactory. WriteXml writes those attributes back and then the
 * nested objects. MakeRn rebuilds the relative name from raDn in the shape that Meta declares.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
public class PconsRefCont : ManagedObject
{
            public static string[] AccessPrivilege = {"admin", };
            private const uint FLD_MASK0 = 15U;
            private static Dictionary<string, int> propertyIndexMap;
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
            /// <summary>
            /// The modTs pattern is a four-digit year, month 01–12, day 00–31, a T, hour 00–23, and
            /// minutes and seconds 00–59. After that come an optional three-digit fraction and an
            /// optional +hh:mm offset.
            /// </summary>
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta RaDnMeta = new AciPropertyMeta("RaDn", "raDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// Allows up to three of created, modified or deleted joined by commas, such as
            /// created,modified. Every part is optional, so the empty string fits too.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta TokenMeta = new AciPropertyMeta("Token", "token", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});
            /// <summary>
            /// The naming pattern refcont-{[RaDn]} has the same shape as the name MakeRn builds.
            /// The property list covers each attribute that WriteXml and LoadFromXml handle, except
            /// childAction.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("PconsRefCont", "pconsRefCont", "refcont-{[RaDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "PconsRefClass", "PconsRefDn", "PconsTokenRef" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RaDnMeta, RnMeta, StatusMeta, TokenMeta});


            protected internal string ChildAction { get { return childAction; } }
            public string LcOwn { get { return lcOwn; } }
            public string ModTs { get { return modTs; } }
            public string RaDn { get { return raDn; } }
            public string Token { get { return token; } }
            private string childAction;
            private string lcOwn;
            private string modTs;
            private string raDn;
            private string token;
            public PconsRefCont() {}

            /// <summary>
            /// Links the object both ways: it records pMo as its parent, and pMo adds it to its own
            /// children. raDn stays null here, so MakeRn gives refcont-[] until raDn is loaded.
            /// </summary>
            public PconsRefCont(ManagedObject pMo) {
               this.SetParentManagedObject(pMo);
               pMo.AddManagedObject(this);
            }

            public PconsRefCont(ManagedObject pMo, string raDn) {
               this.SetParentManagedObject(pMo);
               pMo.AddManagedObject(this);
               this.raDn = raDn;
            }


            /// <summary>
            /// Replaces dirtyMask0 with FLD_MASK0 (15, binary 1111). It does not OR bits in, so any
            /// earlier mask value is overwritten.
            /// </summary>
            public override void MarkDirty() {
               dirtyMask0 = FLD_MASK0;
            }

            public void AddChild(ManagedObject mo)
            {
               child.Add(mo);
            }

            public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
               WriteXml(w, "pconsRefCont", option);
            }

             public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
               // Under the Dirty option, an object that IsDirty reports clean writes nothing, not
               // even its children.
               if (option == WriteXmlOption.Dirty && !IsDirty())
               {
                  return;
               }
               w.WriteStartElement(localName);
               // Each attribute below is written only for the All option. Under any other option,
               // the element holds only what childWriteXml writes.
               if (WriteXmlOption.All == option)
               { w.WriteAttributeString("childAction", childAction);
               }
               if (WriteXmlOption.All == option)
               { w.WriteAttributeString("dn", dn);
               }
               if (WriteXmlOption.All == option)
               { w.WriteAttributeString("lcOwn", lcOwn);
               }
               if (WriteXmlOption.All == option)
               { w.WriteAttributeString("modTs", modTs);
               }
               if (WriteXmlOption.All == option)
               { w.WriteAttributeString("raDn", raDn);
               }
               // An empty rn is derived from dn. The balancing group d tracks bracket depth, and
               // the replace strips everything up to the last slash outside brackets, so
               // a/b/refcont-[c/d] gives refcont-[c/d]. If both rn and dn are empty, rn is written
               // as it is.
               if (WriteXmlOption.All == option)
               { w.WriteAttributeString("rn", !String.IsNullOrEmpty(rn)?rn:!String.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn );
               }
               if (WriteXmlOption.All == option)
               { w.WriteAttributeString("status", status);
               }
               if (WriteXmlOption.All == option)
               { w.WriteAttributeString("token", token);
               }
               childWriteXml(w, option);
               w.WriteEndElement();
            }

            public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
            {
               // This is read before moving to the attributes, because IsEmptyElement stops
               // describing the element once the reader is on an attribute.
               bool isEmpty = r.IsEmptyElement;
               SetHandle(Acihandle);
               while (r.MoveToNextAttribute())
               {
                  try {
                  switch(r.Name) {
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
                     case "raDn":
                        raDn = r.Value;
                        break;
                     case "rn":
                        // The dn fallback works only if the dn attribute came earlier in the
                        // element. Otherwise the empty value is kept.
                        rn = !String.IsNullOrEmpty(r.Value)?r.Value:!String.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
                        break;
                     case "status":
                        status = r.Value;
                        break;
                     case "token":
                        token = r.Value;
                        break;
                     default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                  }
                  } catch (Exception) {
                     // If anything in the switch throws, the value is still stored in xtraProperty
                     // under the upper-cased name, through the indexer.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
               }
               if (isEmpty)
                    return ;
               // The loop stops at the first end tag it reads. Each child element is created from
               // its tag name, added to child before it loads, and then reads itself from the same
               // reader. Text and other non-element nodes are skipped.
               while (r.Read())
               {
                  if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                          return;
                  if (r.NodeType != System.Xml.XmlNodeType.Element)
                      continue;
                  AciBase obj = ClassFactory.CreateObject(r.Name);
                  child.Add(obj);
                  obj.LoadFromXml(r, Acihandle);
               }
            }

        /// <summary>
        /// A raDn of x gives refcont-[x], and a null raDn gives refcont-[].
        /// </summary>
        public override string MakeRn() 
        {
            return String.Format("refcont-[{0}]", this.raDn);
        }

        /// <summary>
        /// Returns the fixed string pcons; with no arguments, String.Format leaves it unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("pcons");
        }

}
}
