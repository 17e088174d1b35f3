/*
 * Stand-in for the native melvavel library (ECSModel_CSharp). It carries the entry points the
 * wrappers reach on the receive path: a ModelManager with its options and receive option, a Load
 * that reads a model version from a local model store in place of the ECS server download, and
 * the loaded elements with their properties. The store is the folder set as the receive option's
 * remotePath, else the one named by the MELVAVEL_MODEL_STORE environment variable. A version lives
 * in <store>/<repoCode>/<seq>.model, a text file of tab-separated lines:
 *   element <id> <name>              starts a component
 *   prop    <group> <name> <value>   adds a property to the last component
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
}
