/*
 * Native enum of the melvavel library; values travel as int across the native boundary.
 */
namespace melvavel {

public enum Unit {
  Millimeter,
  Centimeter,
  Inch,
  Foot,
  Meter
}

}
