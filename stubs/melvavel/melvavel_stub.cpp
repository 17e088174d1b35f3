/*
 * Stand-in for the native melvavel library (ECSModel_CSharp). It carries the entry points the
 * wrappers reach on the receive path: a ModelManager with its options and receive option, a Load
 * that reads a model version from a local model store in place of the ECS server download, and
 * the loaded elements with their properties. The store is the folder set as the receive option's
 * remotePath, else the one named by the MELVAVEL_MODEL_STORE environment variable. A version lives
 * in <store>/<repoCode>/<seq>.model, a text file of tab-separated lines:
 *   element <id> <name>              starts a component
 *   prop    <group> <name> <value>   adds a property to the last component
 *   model    <fileName> <unit>       the model's file name and unit (Millimeter, Centimeter, Inch,
 *                                    Foot or Meter; Meter when the line is missing)
 *   material <id> <name> <r> <g> <b> [<opacity 0..1>]
 *   mesh     <materialId> <x y z x y z ...> <i j k ...>
 *                                    adds a mesh to the last component, under its scene group node:
 *                                    vertices in the model unit, world coordinates, three indices
 *                                    per triangle
 * A commit sequence number below 1 loads the highest version in the folder. The access token and
 * product code are kept, not checked.
 */
#include <cstdlib>
#include <cstring>
#include <dirent.h>
#include <fstream>
#include <map>
#include <memory>
#include <sstream>
#include <string>
#include <vector>

struct Obj {
  std::map<std::string, std::string> s;
  std::map<std::string, int> i;
  std::map<std::string, double> d;
  std::vector<double> nums;
  std::vector<std::shared_ptr<Obj>> items;
  std::map<std::string, std::shared_ptr<Obj>> parts;
};
typedef std::shared_ptr<Obj> H;

static H& O(void* p) { return *static_cast<H*>(p); }
static void* wrap(const H& h) { return h ? new H(h) : nullptr; }
static char* str(const std::string& v) { return strdup(v.c_str()); }
static std::string arg(const char* v) { return v ? v : ""; }
static H part(const H& o, const char* name) {
  H& slot = o->parts[name];
  if (!slot) slot = std::make_shared<Obj>();
  return slot;
}
static H part(void* p, const char* name) { return part(O(p), name); }
static int commitSeqNum(const H& receiveOption) {
  auto& i = receiveOption->i;
  return i.count("commitSeqNum") ? i["commitSeqNum"] : -1;
}
static int eachItem(void* p, int (*cb)(void*)) {
  for (H& item : O(p)->items)
    if (!cb(wrap(item))) return 0;
  return 1;
}

extern "C" {
typedef void (*ExceptionCallback)(const char*);
typedef int (*ItemCallback)(void*);

#define DELETE(name) void CSharp_##name(void* p) { delete static_cast<H*>(p); }
#define UPCAST(name) void* CSharp_##name(void* p) { return p ? wrap(O(p)) : nullptr; }
#include "handles.inc"

// The stand-in raises no native errors, so the callbacks are accepted and not kept.
void SWIGRegisterExceptionCallbacks_ECSModel(ExceptionCallback, ExceptionCallback, ExceptionCallback,
    ExceptionCallback, ExceptionCallback, ExceptionCallback, ExceptionCallback, ExceptionCallback,
    ExceptionCallback, ExceptionCallback, ExceptionCallback) {}

void* CSharp_new_ModelManager() { return wrap(std::make_shared<Obj>()); }
void* CSharp_ModelManager_GetOptions__SWIG_0(void* p) { return wrap(part(p, "options")); }
void* CSharp_ModelManager_GetElementTable__SWIG_0(void* p) { return wrap(part(p, "elements")); }

void CSharp_Options_SetRepoCode(void* p, const char* v) { O(p)->s["repoCode"] = arg(v); }
void CSharp_Options_SetAccessToken(void* p, const char* v) { O(p)->s["accessToken"] = arg(v); }
void CSharp_Options_SetProductCode(void* p, const char* v) { O(p)->s["productCode"] = arg(v); }
void* CSharp_Options_GetReceiveOption(void* p) { return wrap(std::make_shared<Obj>(*part(p, "receiveOption"))); }
void CSharp_Options_SetReceiveOption(void* p, void* v) { *part(p, "receiveOption") = *O(v); }

void* CSharp_ReceiveOption_Create() {
  H h = std::make_shared<Obj>();
  h->i["commitSeqNum"] = -1;
  return wrap(h);
}
void CSharp_ReceiveOption_commitSeqNum_set(void* p, int v) { O(p)->i["commitSeqNum"] = v; }
void CSharp_ReceiveOption_remotePath_set(void* p, const char* v) { O(p)->s["remotePath"] = arg(v); }
char* CSharp_ReceiveOption_remotePath_get(void* p) { return str(O(p)->s["remotePath"]); }
int CSharp_ReceiveOption_commitSeqNum_get(void* p) { return commitSeqNum(O(p)); }

int CSharp_EcsResult_isOK_get(void* p) { return O(p)->i["errorCode"] == 0; }
int CSharp_EcsResult_errorCode_get(void* p) { return O(p)->i["errorCode"]; }
int CSharp_EcsResult_versionNum_get(void* p) { return O(p)->i["versionNum"]; }
int CSharp_EcsResult_receivedCount_get(void* p) { return O(p)->i["receivedCount"]; }

static void* result(int errorCode, int versionNum, int receivedCount) {
  H r = std::make_shared<Obj>();
  r->i["errorCode"] = errorCode;
  r->i["versionNum"] = versionNum;
  r->i["receivedCount"] = receivedCount;
  return wrap(r);
}

static std::vector<std::string> fields(const std::string& line) {
  std::vector<std::string> out;
  std::stringstream in(line);
  std::string f;
  while (std::getline(in, f, '\t')) out.push_back(f);
  return out;
}

static int latestVersion(const std::string& dir) {
  int best = -1;
  DIR* d = opendir(dir.c_str());
  if (!d) return best;
  while (dirent* e = readdir(d)) {
    std::string name = e->d_name;
    size_t dot = name.rfind(".model");
    if (dot == std::string::npos || dot + 6 != name.size() || dot == 0) continue;
    int n = std::atoi(name.substr(0, dot).c_str());
    if (n > best) best = n;
  }
  closedir(d);
  return best;
}

enum { LoadOk = 0, ModelNotFound = 404 };
// In the order of the wrappers' Unit enum.
static const char* units[] = {"Millimeter", "Centimeter", "Inch", "Foot", "Meter"};
enum { Meter = 4 };

static H typed(const char* type) {
  H h = std::make_shared<Obj>();
  h->s["type"] = type;
  return h;
}
static std::vector<double> numbers(const std::string& text) {
  std::vector<double> out;
  std::stringstream in(text);
  double v;
  while (in >> v) out.push_back(v);
  return out;
}
static void* found(void* p, const char* table, const char* id) {
  auto& parts = part(p, table)->parts;
  auto it = parts.find(arg(id));
  return it == parts.end() ? nullptr : wrap(it->second);
}
static void* cast(void* p, const char* type) {
  return p && O(p)->s["type"] == type ? wrap(O(p)) : nullptr;
}

void* CSharp_ModelManager_Load(void* p) {
  H options = part(p, "options");
  H receive = part(options, "receiveOption");
  const char* store = std::getenv("MELVAVEL_MODEL_STORE");
  std::string root = !receive->s["remotePath"].empty() ? receive->s["remotePath"] : store ? store : ".";
  std::string dir = root + "/" + options->s["repoCode"];
  int seq = commitSeqNum(receive);
  if (seq < 1) seq = latestVersion(dir);
  std::ifstream in(dir + "/" + std::to_string(seq) + ".model");
  if (seq < 1 || !in) return result(ModelNotFound, seq, 0);

  H elements = part(p, "elements");
  elements->items.clear();
  H info = part(p, "modelInfo");
  *info = Obj();
  info->i["unit"] = Meter;
  H materials = part(p, "materials");
  materials->items.clear();
  H drawables = part(p, "drawables");
  drawables->parts.clear();
  H nodes = part(p, "nodes");
  nodes->parts.clear();
  std::string line;
  while (std::getline(in, line)) {
    if (!line.empty() && line.back() == '\r') line.pop_back();
    std::vector<std::string> f = fields(line);
    if (f.size() >= 3 && f[0] == "element") {
      H e = std::make_shared<Obj>();
      e->s["id"] = f[1];
      e->s["name"] = f[2];
      elements->items.push_back(e);
    } else if (f.size() >= 4 && f[0] == "prop" && !elements->items.empty()) {
      H prop = std::make_shared<Obj>();
      prop->s["group"] = f[1];
      prop->s["name"] = f[2];
      prop->s["value"] = line.substr(f[0].size() + f[1].size() + f[2].size() + 3);
      part(elements->items.back(), "props")->items.push_back(prop);
    } else if (f.size() >= 3 && f[0] == "model") {
      info->s["fileName"] = f[1];
      for (int u = 0; u < (int)(sizeof units / sizeof *units); u++)
        if (f[2] == units[u]) info->i["unit"] = u;
    } else if (f.size() >= 6 && f[0] == "material") {
      H m = typed("material");
      m->s["id"] = f[1];
      m->s["name"] = f[2];
      H color = part(m, "color");
      color->i["r"] = std::atoi(f[3].c_str());
      color->i["g"] = std::atoi(f[4].c_str());
      color->i["b"] = std::atoi(f[5].c_str());
      m->d["opacity"] = f.size() > 6 ? std::atof(f[6].c_str()) : 1.0;
      materials->items.push_back(m);
    } else if (f.size() >= 4 && f[0] == "mesh" && !elements->items.empty()) {
      std::string elementId = elements->items.back()->s["id"];
      H group = part(nodes, elementId.c_str());
      group->s["type"] = "group";
      H mesh = typed("mesh");
      std::string drawableId = elementId + "#" + std::to_string(group->items.size());
      std::vector<double> xyz = numbers(f[2]);
      H vertices = part(mesh, "vertices");
      for (size_t v = 0; v + 2 < xyz.size(); v += 3) {
        H vertex = std::make_shared<Obj>();
        vertex->nums.assign(xyz.begin() + v, xyz.begin() + v + 3);
        vertices->items.push_back(vertex);
      }
      part(mesh, "indices")->nums = numbers(f[3]);
      drawables->parts[drawableId] = mesh;
      H node = typed("drawableNode");
      node->s["drawableId"] = drawableId;
      node->s["materialId"] = f[1];
      group->items.push_back(node);
    }
  }
  return result(LoadOk, seq, (int)elements->items.size());
}

unsigned CSharp_ElementTable_Size(void* p) { return (unsigned)O(p)->items.size(); }
int CSharp_ElementTable_Foreach(void* p, ItemCallback cb) { return eachItem(p, cb); }
void* CSharp_ElementTable_Find(void* p, const char* id) {
  for (H& e : O(p)->items)
    if (e->s["id"] == arg(id)) return wrap(e);
  return nullptr;
}

char* CSharp_Element_GetId(void* p) { return str(O(p)->s["id"]); }
char* CSharp_Element_GetName(void* p) { return str(O(p)->s["name"]); }
void* CSharp_Element_GetProps(void* p) { return wrap(part(p, "props")); }

unsigned CSharp_Properties_Size(void* p) { return (unsigned)O(p)->items.size(); }
int CSharp_Properties_Foreach(void* p, ItemCallback cb) { return eachItem(p, cb); }
char* CSharp_Property_GetGroupName(void* p) { return str(O(p)->s["group"]); }
char* CSharp_Property_GetName(void* p) { return str(O(p)->s["name"]); }
char* CSharp_Property_GetValue__SWIG_1(void* p) { return str(O(p)->s["value"]); }

void* CSharp_ModelManager_GetModelInfo(void* p) { return wrap(part(p, "modelInfo")); }
int CSharp_ModelBasicComponent_GetUnit(void* p) { return O(p)->i["unit"]; }
char* CSharp_ModelBasicComponent_GetFileName(void* p) { return str(O(p)->s["fileName"]); }

void* CSharp_ModelManager_GetMaterialTable__SWIG_0(void* p) { return wrap(part(p, "materials")); }
int CSharp_MaterialTable_Foreach(void* p, ItemCallback cb) { return eachItem(p, cb); }
char* CSharp_Material_GetId(void* p) { return str(O(p)->s["id"]); }
char* CSharp_Material_GetName(void* p) { return str(O(p)->s["name"]); }
void* CSharp_MaterialComponent_GetColor(void* p) { return wrap(std::make_shared<Obj>(*part(p, "color"))); }
float CSharp_MaterialComponent_GetOpacity(void* p) { return (float)O(p)->d["opacity"]; }
unsigned char CSharp_Color_R_get(void* p) { return (unsigned char)O(p)->i["r"]; }
unsigned char CSharp_Color_G_get(void* p) { return (unsigned char)O(p)->i["g"]; }
unsigned char CSharp_Color_B_get(void* p) { return (unsigned char)O(p)->i["b"]; }

void* CSharp_ModelManager_FindSceneNode(void* p, const char* id) { return found(p, "nodes", id); }
void* CSharp_GroupNode_Cast(void* p) { return cast(p, "group"); }
int CSharp_GroupNode_Foreach(void* p, ItemCallback cb) { return eachItem(p, cb); }
void* CSharp_DrawableNode_Cast(void* p) { return cast(p, "drawableNode"); }
char* CSharp_DrawableNode_GetDrawableId(void* p) { return str(O(p)->s["drawableId"]); }
char* CSharp_LeafNode_GetMaterialId(void* p) { return str(O(p)->s["materialId"]); }

void* CSharp_ModelManager_FindDrawable(void* p, const char* id) { return found(p, "drawables", id); }
void* CSharp_Mesh_Cast(void* p) { return cast(p, "mesh"); }
void* CSharp_Drawable_GetVertices(void* p) { return wrap(part(p, "vertices")); }
void* CSharp_Mesh_GetIndices(void* p) { return wrap(part(p, "indices")); }
unsigned CSharp_Vector3fList_size(void* p) { return (unsigned)O(p)->items.size(); }
void* CSharp_Vector3fList_getitem(void* p, int i) { return wrap(O(p)->items.at(i)); }
float CSharp_Vector3f_X_get(void* p) { return (float)O(p)->nums[0]; }
float CSharp_Vector3f_Y_get(void* p) { return (float)O(p)->nums[1]; }
float CSharp_Vector3f_Z_get(void* p) { return (float)O(p)->nums[2]; }
unsigned CSharp_UIntList_size(void* p) { return (unsigned)O(p)->nums.size(); }
unsigned CSharp_UIntList_getitem(void* p, int i) { return (unsigned)O(p)->nums.at(i); }
}
