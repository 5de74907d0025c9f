/*
 * Represents one managed object keyed by moDn and moves it between XML and the in-memory object
 * tree. The constructors that take pMo register the object with it in both directions. LoadFromXml
 * copies known attributes into fields, keeps the rest in xtraProperty, and builds nested objects
 * through ClassFactory. WriteXml writes the attributes back, followed by the nested objects.
 * MakeRn forms the trdn-[...] relative name from moDn, matching the pattern in Meta.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Web;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
public class PconsRefDn : ManagedObject
{
            public static string[] AccessPrivilege = {"admin", };
            private const uint FLD_MASK0 = 15U;
            private static Dictionary<string, int> propertyIndexMap;
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta MoDnMeta = new AciPropertyMeta("MoDn", "moDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// Example values are deleted or modified,deleted. At most three names are allowed, and
            /// each one before the last is followed by a comma.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// The pattern trdn-{[MoDn]} matches what MakeRn returns. The class has no token, so
            /// the list holds six property metas, and WriteXml writes seven attributes when
            /// childAction is counted.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("PconsRefDn", "pconsRefDn", "trdn-{[MoDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultInst", "PconsDelRef", "PconsModRef" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, MoDnMeta, ModTsMeta, RnMeta, StatusMeta});


            protected internal string ChildAction { get { return childAction; } }
            public string LcOwn { get { return lcOwn; } }
            public string MoDn { get { return moDn; } }
            public string ModTs { get { return modTs; } }
            private string childAction;
            private string lcOwn;
            private string moDn;
            private string modTs;
            public PconsRefDn() {}

            public PconsRefDn(ManagedObject pMo) {
               this.SetParentManagedObject(pMo);
               pMo.AddManagedObject(this);
            }

            /// <summary>
            /// Sets moDn after registering with pMo; moDn alone decides the name MakeRn builds.
            /// </summary>
            public PconsRefDn(ManagedObject pMo, string moDn) {
               this.SetParentManagedObject(pMo);
               pMo.AddManagedObject(this);
               this.moDn = moDn;
            }


            /// <summary>
            /// Overwrites dirtyMask0 with 15, setting the same four low bits whatever the previous
            /// mask was.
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
               WriteXml(w, "pconsRefDn", option);
            }

             public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
               // A Dirty write of an object that IsDirty reports as unchanged returns before the
               // start tag, so its whole subtree is skipped.
               if (option == WriteXmlOption.Dirty && !IsDirty())
               {
                  return;
               }
               w.WriteStartElement(localName);
               // For any option except All, none of the seven attributes are written, and the
               // element carries only its children.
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
               { w.WriteAttributeString("moDn", moDn);
               }
               if (WriteXmlOption.All == option)
               { w.WriteAttributeString("modTs", modTs);
               }
               // When rn is empty, this falls back to the last dn segment outside square brackets.
               // For dn p/q/trdn-[r/s], the group d ignores the slash inside the brackets, which
               // leaves trdn-[r/s].
               if (WriteXmlOption.All == option)
               { w.WriteAttributeString("rn", !String.IsNullOrEmpty(rn)?rn:!String.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn );
               }
               if (WriteXmlOption.All == option)
               { w.WriteAttributeString("status", status);
               }
               childWriteXml(w, option);
               w.WriteEndElement();
            }

            public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
            {
               // Captured first, because moving onto an attribute changes what IsEmptyElement
               // reports. A self-closing element returns right after its attributes.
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
                     case "moDn":
                        moDn = r.Value;
                        break;
                     case "modTs":
                        modTs = r.Value;
                        break;
                     case "rn":
                        // This fallback sees dn only if the dn attribute came before rn; with no
                        // dn yet, an empty rn stays empty.
                        rn = !String.IsNullOrEmpty(r.Value)?r.Value:!String.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
                        break;
                     case "status":
                        status = r.Value;
                        break;
                     default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                  }
                  } catch (Exception) {
                     // Names not matched above are kept with an upper-cased first letter. When the
                     // Add or any other assignment throws, the indexer write here still keeps the
                     // value.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
               }
               if (isEmpty)
                    return ;
               // Each nested element becomes an object chosen by its tag name. It is added to
               // child before it reads itself from this reader. The loop ends at the first end tag
               // it meets.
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

        public override string MakeRn() 
        {
            // A moDn of m gives trdn-[m]; a null moDn gives trdn-[].
            return String.Format("trdn-[{0}]", this.moDn);
        }

        public string MakePDn()
        {
            // Returns the literal text None, not a null reference.
            return String.Format("None");
        }

}
}
