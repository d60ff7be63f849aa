/*
 * Computes area, perimeter and missing dimensions for a shape picked by a numeric code, from up to
 * five text inputs a to e and their matching "recorded" flags held in fields. The method copies
 * the input texts, then branches on var__main_shapeselected; inside each shape it tests
 * combinations of recorded inputs in a fixed order and runs the first formula chain that matches.
 * Every intermediate number is kept as a string formatted with cul and parsed back with cul, and
 * an empty string is read as zero. Area and perimeter go to their labels through
 * __main_fitdecimalnumber, and derived dimensions are written into the other input boxes and
 * recoloured. A success also sets var__main_calculationperformed to "true"; when too few inputs
 * are recorded, the directions label asks for more, and rejected inputs go through
 * __main_invalidinput or __main_angletoolarge, with every path returning an empty string.
 */
using System;
using System.Drawing;

namespace Dbasic
{
public partial class b4p
{
/// <summary>
/// Returns "" on every path, including the early exits and the catch, so a caller learns the
/// outcome only from the controls and fields this method writes. It treats var__main_arecorded to
/// var__main_erecorded and var__main_degselected as booleans held in strings: they count as set
/// only when their lower-case form equals "true". It may set var__main_calculationperformed and,
/// for shape codes 30 to 32, var__main_drecorded, and both keep those values after it returns.
/// </summary>
private string __main_calculateresult()
{
// Every working value starts as "" so that the (x=="")?"0":x guard wrapped around each
// double.Parse turns an unused or cleared value into zero instead of the FormatException that
// double.Parse throws on an empty string.
string angle=""
;
// temp and temp2 are scratch slots reused by many branches for unrelated partial results. A value
// in temp only means something between the line that assigns it and its next reassignment, so
// moving steps in a chain can silently change which value a later step reads.
string temp="";
string eText="";
string bValue="";
// aCount to eCount hold "1" or "0". The prompt logic parses and adds them to learn how many inputs
// are recorded, which picks the "Enter N additional inputs" message.
string aCount="";
string dText="";
string cCount="";
string result="";
// temp2 is used only by the triangle branches of codes 41 and 42, to hold a second squared side
// while temp holds the first.
string temp2="";
string dCount="";
// dValue, aValue and bValue (declared with the other working values) hold dimensions this method
// derived itself. Later steps must use these values, not the matching *Text copies, because those
// still hold whatever the box showed before this call, possibly an empty string that reads as
// zero.
string dValue="";
string cText="";
string bText="";
// sides is filled only by the regular-polygon codes 30 to 33, where it is the side count n used as
// a divisor of π.
string sides="";
string aValue="";
string aText="";
string bCount="";
string eValue="";
string eCount="";
// Anything thrown inside, such as a FormatException from non-numeric text in a box, goes to the
// catch, which passes it to ShowError with this method's name and returns "". Controls updated
// before the throw keep their new values, so a failure part-way through a chain can leave a mix of
// new and stale results on screen.
try { result=""
;
temp="";
// The five texts are read once here. Later conversions, such as degrees to radians, change only
// the local cText, so the c box keeps what was typed while the formulas work in radians.
aText=__main_ainput.Text;
bText=__main_binput.Text;
cText=__main_cinput.Text;
dText=__main_dinput.Text;
eText=__main_einput.Text;
// The counts are reset to "0" on each call, so the prompt messages reflect only the flags as they
// stand now.
aCount="0"
;
bCount="0"
;
cCount="0"
;
dCount="0"
;
eCount="0"
;
// A count becomes "1" only when the flag's lower-case form is exactly "true"; any other content,
// including "" or "yes", leaves it at "0".
if(var__main_arecorded.ToLower(cul)=="true")
{aCount="1"
;
}
if(var__main_brecorded.ToLower(cul)=="true")
{bCount="1"
;
}
if(var__main_crecorded.ToLower(cul)=="true")
{cCount="1"
;
}
if(var__main_drecorded.ToLower(cul)=="true")
{dCount="1"
;
}
if(var__main_erecorded.ToLower(cul)=="true")
{eCount="1"
;
}
// An empty shape selection falls back to code "0", so with nothing selected the first set of
// formulas runs. A non-empty code that no branch lists reaches the final else and returns without
// touching any control.
string shape=(var__main_shapeselected);
if(shape=="")
{shape="0";
}
// Code 0 uses πa² for area and π·2a for perimeter, with b = 2a, which are the circle formulas with
// a as radius and b as diameter. a is tested first, so when both flags are set the b text is
// ignored and replaced by 2a.
if(shape=="0")
{if(var__main_arecorded.ToLower(cul)=="true")
{__main_defaultlabels("true");
// The area is built as a·a and then multiplied by π. For example a = 2 gives 4 and then about
// 12.566, shown through __main_fitdecimalnumber with "false"; the perimeter call passes "true". In
// the same example b becomes 4 and the perimeter is 4π ≈ 12.566.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(3.14159265358979)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
// The box gets the raw text of the double as formatted by cul, not the __main_fitdecimalnumber
// form used for the labels, so derived inputs can show more digits than the results.
__main_binput.Text=result;
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(3.14159265358979)).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
// The fixed ARGB colour marks b as computed rather than typed. Every derived box in this method is
// painted with the same literal.
__main_binput.ForeColor=(Color.FromArgb(-16776961));
// This field is what later logic, such as the visibility restore under code 3, reads as a sign
// that a calculation succeeded. This method only ever assigns it "true" and never clears it.
var__main_calculationperformed="true"
;
}
else if(var__main_brecorded.ToLower(cul)=="true")
{__main_defaultlabels("true");
// Reverse of the branch above: a = b/2, then area π·a² and perimeter π·b. With b = 4, a becomes 2,
// the area 4π ≈ 12.566 and the perimeter 4π.
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(0.5)).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(3.14159265358979)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(3.14159265358979)).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
var__main_calculationperformed="true"
;
}
}
else if(shape=="1")
{if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Code 1 needs both a and b; with only one recorded, the directions label asks for one more and
// nothing is computed. The area is π·a·b, for example 3·2·π ≈ 18.85.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(3.14159265358979)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
// The perimeter is π·√(2(a²+b²) − (a−b)²/2.2). With a = 3 and b = 2: 2·13 = 26, 1/2.2 ≈ 0.4545,
// √25.5455 ≈ 5.054, and ×π ≈ 15.88.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
// The radicand cannot go negative: 2(a²+b²) − (a−b)² equals (a+b)², which is never negative, and
// dividing the subtracted term by 2.2 only makes it smaller. So Math.Sqrt here needs no guard for
// real a and b.
temp=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))-(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))*(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))/(2.2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))-(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(3.14159265358979)).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") || (var__main_brecorded.ToLower(cul)=="true"))
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
}
else if(shape=="2")
{if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Code 2 treats a as a length along the arc, b as the radius and c as the angle in radians: area
// a·b/2, perimeter 2b + a, c = a/b. With a = 3 and b = 2 the area is 3, the perimeter 7 and c is
// 1.5 rad.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(0.5)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))+(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
// The angle is checked by __main_angletoolarge while still in radians; only the copy written to
// the c box becomes degrees when var__main_degselected is "true" (1.5 rad shows as about 85.94).
// The area and perimeter labels are already written when this check returns early. A b of 0 makes
// the double division yield infinity or NaN rather than throw.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))/(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
if((__main_angletoolarge(result)).ToLower(cul)=="true")
{return "";
}
if(var__main_degselected.ToLower(cul)=="true")
{result=(__main_radtodeg(result));
}
__main_cinput.Text=result;
__main_cinput.ForeColor=(Color.FromArgb(-16776961));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// In degree mode cText is converted to radians before the angle check, so __main_angletoolarge
// sees radians here just as in the a/b branch.
if(var__main_degselected.ToLower(cul)=="true")
{cText=(__main_degtorad(cText));
}
if((__main_angletoolarge(cText)).ToLower(cul)=="true")
{return "";
}
// Rearranging a = b·c gives b = a/c; with a = 3 and c = 1.5 that is 2. The area a·b/2 and the
// perimeter 2b + a then follow from this derived b.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))/(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_binput.Text=result;
__main_binput.ForeColor=(Color.FromArgb(-16776961));
// temp keeps the derived b because result is overwritten by the area steps; the perimeter on the
// following lines adds temp twice.
temp=result;
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(0.5)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_brecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
if(var__main_degselected.ToLower(cul)=="true")
{cText=(__main_degtorad(cText));
}
if((__main_angletoolarge(cText)).ToLower(cul)=="true")
{return "";
}
// Here a is derived as b·c; with b = 2 and c = 1.5 it is 3. temp keeps it for the area b·a/2 = 3
// and the perimeter 2b + a = 7.
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
temp=result;
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(0.5)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))+(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") || (var__main_brecorded.ToLower(cul)=="true") || (var__main_crecorded.ToLower(cul)=="true"))
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
}
else if(shape=="3")
{if((var__main_calculationperformed).ToLower(cul)!="true")
{if((var__main_arecorded.ToLower(cul)=="true") || (var__main_brecorded.ToLower(cul)=="true") || (var__main_crecorded.ToLower(cul)=="true") || (var__main_drecorded.ToLower(cul)=="true") || (var__main_erecorded.ToLower(cul)=="true"))
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
}
// Code 3 is a circular segment: a is the arc length, b the radius, c the central angle, d the
// chord and e the height. Pairs are tried in the order a&b, a&c, b&c, b&d, b&e, c&d, c&e, d&e, and
// the first whose two flags are set wins. Any further recorded input is overwritten by a computed
// value.
if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// The angle is a/b in radians. With b = 2 and a = π ≈ 3.1416 it is π/2, shown as 90 in degree
// mode, and this example runs through the rest of the branch.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))/(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
if((__main_angletoolarge(result)).ToLower(cul)=="true")
{return "";
}
// angle keeps the radian value because result may be turned into degrees for display on the next
// lines, while the height and arc formulas need radians.
angle=result;
if(var__main_degselected.ToLower(cul)=="true")
{result=(__main_radtodeg(result));
}
__main_cinput.Text=result;
__main_cinput.ForeColor=(Color.FromArgb(-16776961));
// The height is e = b·(1 − cos(angle/2)): with angle π/2, cos(π/4) ≈ 0.7071, so e ≈ 2·0.2929 =
// 0.5858.
result=(((double.Parse((angle=="")?"0":angle,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
result=((Math.Cos(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((1)-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_einput.Text=result;
__main_einput.ForeColor=(Color.FromArgb(-16776961));
eValue=result;
// The chord is d = √(8·b·e − 4·e²), built as temp = 8b·e and result = 4e². In the example
// 8·2·0.5858 ≈ 9.373 and 4·0.3431 ≈ 1.373, so d = √8 ≈ 2.828.
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(8)).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))*(double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))*(double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(4)).ToString((IFormatProvider)(cul)));
// When 4e² exceeds 8be, which for positive e means e > 2b, the square root would get a negative
// number. The branch then reports "r must be larger" and returns, leaving c and e already written
// to their boxes.
if((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))<(double.Parse((result=="")?"0":result,(IFormatProvider)(cul))))
{__main_invalidinput("r "+__main_lang("must be larger"));
return "";
}
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_dinput.Text=result;
__main_dinput.ForeColor=(Color.FromArgb(-16776961));
dValue=result;
// The area is (b·a − (b − e)·d)/2, the sector area minus the triangle under the chord. In the
// example (2·π − 1.414·2.828)/2 = (6.283 − 4)/2 ≈ 1.142, and the perimeter a + d ≈ 5.970.
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))-(double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((dValue=="")?"0":dValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(0.5)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))+(double.Parse((dValue=="")?"0":dValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
if(var__main_degselected.ToLower(cul)=="true")
{cText=(__main_degtorad(cText));
}
if((__main_angletoolarge(cText)).ToLower(cul)=="true")
{return "";
}
// From arc and angle the radius is b = a/c: a = π with c = π/2 gives 2. The rest repeats the a&b
// chain with bValue in place of bText.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))/(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_binput.Text=result;
__main_binput.ForeColor=(Color.FromArgb(-16776961));
// bValue is used from here on because bText still holds the b box's earlier text, which may be
// empty and would read as zero.
bValue=result;
result=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
result=((Math.Cos(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((1)-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_einput.Text=result;
__main_einput.ForeColor=(Color.FromArgb(-16776961));
eValue=result;
// Same chord formula and guard as the a&b branch, fed by the derived radius: 8·bValue·e against
// 4e².
temp=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))*(8)).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))*(double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))*(double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(4)).ToString((IFormatProvider)(cul)));
if((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))<(double.Parse((result=="")?"0":result,(IFormatProvider)(cul))))
{__main_invalidinput("r "+__main_lang("must be larger"));
return "";
}
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_dinput.Text=result;
__main_dinput.ForeColor=(Color.FromArgb(-16776961));
dValue=result;
result=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))-(double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((dValue=="")?"0":dValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(0.5)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))+(double.Parse((dValue=="")?"0":dValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_brecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
if(var__main_degselected.ToLower(cul)=="true")
{cText=(__main_degtorad(cText));
}
if((__main_angletoolarge(cText)).ToLower(cul)=="true")
{return "";
}
// From radius and angle the arc is a = b·c: 2·π/2 = π. aValue carries it into the area and
// perimeter, since aText may be empty.
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
aValue=result;
// Same height formula as above, e = b·(1 − cos(c/2)), using the converted radian cText.
result=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
result=((Math.Cos(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((1)-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_einput.Text=result;
__main_einput.ForeColor=(Color.FromArgb(-16776961));
eValue=result;
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(8)).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))*(double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))*(double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(4)).ToString((IFormatProvider)(cul)));
if((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))<(double.Parse((result=="")?"0":result,(IFormatProvider)(cul))))
{__main_invalidinput("r "+__main_lang("must be larger"));
return "";
}
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_dinput.Text=result;
__main_dinput.ForeColor=(Color.FromArgb(-16776961));
dValue=result;
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))-(double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((dValue=="")?"0":dValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((aValue=="")?"0":aValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(0.5)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aValue=="")?"0":aValue,(IFormatProvider)(cul)))+(double.Parse((dValue=="")?"0":dValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_brecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
if((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))<(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul))))
{__main_invalidinput("2r "+__main_lang("must be greater than")+" c");
return "";
}
result=(((double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))/(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Asin(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
if((__main_angletoolarge(result)).ToLower(cul)=="true")
{return "";
}
angle=result;
if(var__main_degselected.ToLower(cul)=="true")
{result=(__main_radtodeg(result));
}
__main_cinput.Text=result;
__main_cinput.ForeColor=(Color.FromArgb(-16776961));
// The arc uses the radian angle kept in angle, not the possibly converted text in the c box: 2·π/2
// = π.
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((angle=="")?"0":angle,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
aValue=result;
result=(((double.Parse((angle=="")?"0":angle,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
result=((Math.Cos(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((1)-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_einput.Text=result;
__main_einput.ForeColor=(Color.FromArgb(-16776961));
eValue=result;
// The given chord dText is used directly in the area, (b·a − (b − e)·d)/2, and in the perimeter a
// + d.
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))-(double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((aValue=="")?"0":aValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(0.5)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aValue=="")?"0":aValue,(IFormatProvider)(cul)))+(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_brecorded.ToLower(cul)=="true") && (var__main_erecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// The angle is 2·acos(1 − e/b). The guard b < e keeps e/b at or below 1, so for positive b and e
// the argument stays in [0, 1] inside Acos's domain. With b = 2 and e = 0.5858: 1 − 0.2929 =
// 0.7071 → π/4 → π/2.
if((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))<(double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul))))
{__main_invalidinput("r "+__main_lang("must be greater than h"));
return "";
}
result=(((double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))/(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((1)-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Acos(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
if((__main_angletoolarge(result)).ToLower(cul)=="true")
{return "";
}
angle=result;
if(var__main_degselected.ToLower(cul)=="true")
{result=(__main_radtodeg(result));
}
__main_cinput.Text=result;
__main_cinput.ForeColor=(Color.FromArgb(-16776961));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((angle=="")?"0":angle,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
aValue=result;
// The chord is rebuilt from b and the given e with the same √(8be − 4e²) formula, and its own "r
// must be larger" guard covers the radicand.
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(8)).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))*(double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))*(double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(4)).ToString((IFormatProvider)(cul)));
if((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))<(double.Parse((result=="")?"0":result,(IFormatProvider)(cul))))
{__main_invalidinput("r "+__main_lang("must be larger"));
return "";
}
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_dinput.Text=result;
__main_dinput.ForeColor=(Color.FromArgb(-16776961));
dValue=result;
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))-(double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((dValue=="")?"0":dValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((aValue=="")?"0":aValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(0.5)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aValue=="")?"0":aValue,(IFormatProvider)(cul)))+(double.Parse((dValue=="")?"0":dValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_crecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// From angle and chord the radius is b = d/√(2 − 2·cos c). With c = π/2, cos c = 0, so the divisor
// is √2 and 2.828/1.414 = 2. An angle of 0 makes the divisor 0 and the double division gives
// infinity or NaN.
if(var__main_degselected.ToLower(cul)=="true")
{cText=(__main_degtorad(cText));
}
if((__main_angletoolarge(cText)).ToLower(cul)=="true")
{return "";
}
result=((Math.Cos(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
result=(((2)-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))/(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_binput.Text=result;
__main_binput.ForeColor=(Color.FromArgb(-16776961));
bValue=result;
// After b, the arc a = b·c and the height e = b·(1 − cos(c/2)) follow, and the area and perimeter
// reuse the given dText as the chord.
result=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
aValue=result;
result=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
result=((Math.Cos(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((1)-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_einput.Text=result;
__main_einput.ForeColor=(Color.FromArgb(-16776961));
eValue=result;
result=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))-(double.Parse((eValue=="")?"0":eValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))*(double.Parse((aValue=="")?"0":aValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(0.5)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aValue=="")?"0":aValue,(IFormatProvider)(cul)))+(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_crecorded.ToLower(cul)=="true") && (var__main_erecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
if(var__main_degselected.ToLower(cul)=="true")
{cText=(__main_degtorad(cText));
}
if((__main_angletoolarge(cText)).ToLower(cul)=="true")
{return "";
}
// From angle and height the radius is b = e/(1 − cos(c/2)): 0.5858/0.2929 = 2 for c = π/2. The
// chord is then rebuilt from b and e, with the same guard as the other branches.
result=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
result=((Math.Cos(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((1)-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))/(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_binput.Text=result;
__main_binput.ForeColor=(Color.FromArgb(-16776961));
bValue=result;
result=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
aValue=result;
temp=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))*(8)).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))*(double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))*(double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(4)).ToString((IFormatProvider)(cul)));
if((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))<(double.Parse((result=="")?"0":result,(IFormatProvider)(cul))))
{__main_invalidinput("r "+__main_lang("must be larger"));
return "";
}
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_dinput.Text=result;
__main_dinput.ForeColor=(Color.FromArgb(-16776961));
dValue=result;
result=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))-(double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((dValue=="")?"0":dValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))*(double.Parse((aValue=="")?"0":aValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(0.5)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aValue=="")?"0":aValue,(IFormatProvider)(cul)))+(double.Parse((dValue=="")?"0":dValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_drecorded.ToLower(cul)=="true") && (var__main_erecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// From chord and height the radius is b = (d² + 4e²)/(8e). With d = 2.828 and e = 0.5858: (8 +
// 1.373)/8 = 1.1716, then /0.5858 = 2. An e of 0 makes the final division infinite or NaN.
temp=(((double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))*(double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(4)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))+(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(8)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_binput.Text=result;
__main_binput.ForeColor=(Color.FromArgb(-16776961));
bValue=result;
result=(((double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))/(double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((1)-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
// No guard is needed before Acos here: with b = (d²+4e²)/(8e), e/b = 8e²/(d²+4e²), which lies
// between 0 and 2 for positive d and e. So 1 − e/b stays within [−1, 1].
result=((Math.Acos(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
if((__main_angletoolarge(result)).ToLower(cul)=="true")
{return "";
}
angle=result;
if(var__main_degselected.ToLower(cul)=="true")
{result=(__main_radtodeg(result));
}
__main_cinput.Text=result;
__main_cinput.ForeColor=(Color.FromArgb(-16776961));
result=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))*(double.Parse((angle=="")?"0":angle,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
aValue=result;
result=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))-(double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bValue=="")?"0":bValue,(IFormatProvider)(cul)))*(double.Parse((aValue=="")?"0":aValue,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(0.5)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aValue=="")?"0":aValue,(IFormatProvider)(cul)))+(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if(var__main_arecorded.ToLower(cul)=="true")
{__main_dinput.Visible=false;
// These visibility changes run only when no pair matched. With only a recorded, the d and e boxes
// are hidden; with only d or only e recorded, the a box is hidden. None of these paths computes
// anything.
__main_einput.Visible=false;
}
else if(var__main_drecorded.ToLower(cul)=="true")
{__main_ainput.Visible=false;
}
else if(var__main_erecorded.ToLower(cul)=="true")
{__main_ainput.Visible=false;
}
// All three boxes are shown again whenever the flag reads "true", including when an earlier call
// set it, since this method never clears it. So the hiding above lasts only while no calculation
// has succeeded.
if(var__main_calculationperformed.ToLower(cul)=="true")
{__main_ainput.Visible=true;
__main_dinput.Visible=true;
__main_einput.Visible=true;
}
}
else if(shape=="4")
{if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Code 4 computes only an area, π·(b² − a²), which needs b ≥ a to stay non-negative. With b = 3
// and a = 2 it is 5π ≈ 15.708. No perimeter is written, and one recorded input alone just prompts
// for one more.
if((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))<(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul))))
{__main_invalidinput("R "+__main_lang("must be greater than")+" r");
return "";
}
temp=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))-(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(3.14159265358979)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") || (var__main_brecorded.ToLower(cul)=="true"))
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
}
else if(shape=="5")
{if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Code 5 needs a, b and c, with area (b² − a²)·c/2 and perimeter 2(b − a) + b·c + a·c. With a = 1,
// b = 3 and c = π/2: 8·1.5708/2 ≈ 6.283 and 4 + 4.712 + 1.571 ≈ 10.283. With one or two of them
// recorded the prompt asks for two more.
if((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))<(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul))))
{__main_invalidinput("R "+__main_lang("must be greater than")+" r");
return "";
}
// The b < a check runs before the degree conversion and the angle check, so a radius error is
// reported even when the angle would also be rejected.
if(var__main_degselected.ToLower(cul)=="true")
{cText=(__main_degtorad(cText));
}
if((__main_angletoolarge(cText)).ToLower(cul)=="true")
{return "";
}
temp=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))-(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))-(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") || (var__main_brecorded.ToLower(cul)=="true") || (var__main_crecorded.ToLower(cul)=="true"))
{__main_directionslabel.Text=(__main_lang("Enter two additional inputs"));
}
else
{if(((double.Parse((aCount=="")?"0":aCount,(IFormatProvider)(cul)))+(double.Parse((bCount=="")?"0":bCount,(IFormatProvider)(cul)))+(double.Parse((cCount=="")?"0":cCount,(IFormatProvider)(cul))))>1)
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
}
}
else if(shape=="10")
{if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Code 10 needs all four of a to d and computes c·d/2 − (a·b/2)·ln(c/a + d/b). With a = b = 1 and
// c = d = 2: 2 − 0.5·ln 4 ≈ 2 − 0.693 = 1.307. The c ≥ a check keeps c/a at least 1 for positive
// a, so Math.Log gets a positive argument whenever d/b is not negative.
if((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))<(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul))))
{__main_invalidinput("x "+__main_lang("must be greater than")+" a");
return "";
}
temp=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))/(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))/(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Log(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
var__main_calculationperformed="true"
;
}
else
{string count=((double.Parse((aCount=="")?"0":aCount,(IFormatProvider)(cul)))+(double.Parse((bCount=="")?"0":bCount,(IFormatProvider)(cul)))+(double.Parse((cCount=="")?"0":cCount,(IFormatProvider)(cul)))+(double.Parse((dCount=="")?"0":dCount,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul));
// The four counts are summed, formatted with cul and compared as text, so "1" to "3" pick the
// message. A count of 0 leaves the label untouched, and 4 cannot reach this else because the
// branch above takes it.
if(count=="1")
{__main_directionslabel.Text=(__main_lang("Enter three additional inputs"));
}
else if(count=="2")
{__main_directionslabel.Text=(__main_lang("Enter two additional inputs"));
}
else if(count=="3")
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
}
}
else if(shape=="11")
{if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Code 11 needs a and b and gives only an area, 2·a·b/3; with a = 3 and b = 2 that is 4.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(3)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") || (var__main_brecorded.ToLower(cul)=="true"))
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
}
else if(shape=="12")
{if(var__main_arecorded.ToLower(cul)=="true")
{__main_defaultlabels("true");
// Code 12 links the two inputs as a = 8b and gives area 3π·b². With a = 16, b = 2 and the area is
// 12π ≈ 37.70.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))/(8)).ToString((IFormatProvider)(cul)));
__main_binput.Text=result;
__main_binput.ForeColor=(Color.FromArgb(-16776961));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(3)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(3.14159265358979)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
var__main_calculationperformed="true"
;
}
// This is a separate if, not an else. When a and b are both recorded, this block also runs after
// the one above, recomputes the area from b and overwrites the a box with 8b.
if(var__main_brecorded.ToLower(cul)=="true")
{__main_defaultlabels("true");
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(3)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(3.14159265358979)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(8)).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
var__main_calculationperformed="true"
;
}
}
else if(shape=="20")
{if(var__main_arecorded.ToLower(cul)=="true")
{__main_defaultlabels("true");
// Code 20 uses the square formulas: area a², perimeter 4a and b = a·√2. With a = 3: 9, 12 and
// about 4.243.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(4)).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
result=((Math.Sqrt(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_binput.Text=result;
__main_binput.ForeColor=(Color.FromArgb(-16776961));
var__main_calculationperformed="true"
;
}
// Also a separate if, so with both flags set the b-based results replace those just computed from
// a. The side is a = b/√2; 4.243 gives back 3, area 9 and perimeter 12.
if(var__main_brecorded.ToLower(cul)=="true")
{__main_defaultlabels("true");
result=((Math.Sqrt(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))/(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
temp=result;
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))*(4)).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
}
else if(shape=="21")
{if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Code 21 is a rectangle with sides a, b and diagonal c: area a·b, perimeter 2a + 2b, c = √(a² +
// b²). With a = 3 and b = 4: 12, 14 and 5.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_cinput.Text=result;
__main_cinput.ForeColor=(Color.FromArgb(-16776961));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// The diagonal must be at least the side, or c² − a² would go negative under the square root. With
// a = 3 and c = 5, b = √16 = 4, then the area is 12 and the perimeter 14.
if((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))<(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul))))
{__main_invalidinput("d "+__main_lang("must be greater than")+" a");
return "";
}
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_binput.Text=result;
__main_binput.ForeColor=(Color.FromArgb(-16776961));
// temp keeps the derived side b for the area; on the perimeter step it is doubled in place, so
// after that temp means 2b, not b.
temp=result;
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_brecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Mirror of the branch above with b as the known side and a derived as √(c² − b²).
if((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))<(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul))))
{__main_invalidinput("d "+__main_lang("must be greater than")+" b");
return "";
}
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
temp=result;
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") || (var__main_brecorded.ToLower(cul)=="true") || (var__main_crecorded.ToLower(cul)=="true"))
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
}
else if(shape=="22")
{if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Code 22 gives only the area a·b and leaves the perimeter label as __main_defaultlabels left it.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") || (var__main_brecorded.ToLower(cul)=="true"))
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
}
else if(shape=="23")
{if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Code 23 needs a, b and c and computes (a + b)·c/2; with 3, 5 and 2 that is 8. With two of them
// recorded the prompt asks for one more, with one it asks for two.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))+(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
var__main_calculationperformed="true"
;
}
else
{if(((double.Parse((aCount=="")?"0":aCount,(IFormatProvider)(cul)))+(double.Parse((bCount=="")?"0":bCount,(IFormatProvider)(cul)))+(double.Parse((cCount=="")?"0":cCount,(IFormatProvider)(cul))))>1)
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
else if((var__main_arecorded.ToLower(cul)=="true") || (var__main_brecorded.ToLower(cul)=="true") || (var__main_crecorded.ToLower(cul)=="true"))
{__main_directionslabel.Text=(__main_lang("Enter two additional inputs"));
}
}
}
else if(shape=="24")
{if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true") && (var__main_erecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Code 24 needs all five inputs and computes ((e + d)·a + b·d + c·e)/2; with every input 1 that is
// (2 + 1 + 1)/2 = 2.
result=(((double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))+(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((eText=="")?"0":eText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
var__main_calculationperformed="true"
;
}
else
{string count=((double.Parse((aCount=="")?"0":aCount,(IFormatProvider)(cul)))+(double.Parse((bCount=="")?"0":bCount,(IFormatProvider)(cul)))+(double.Parse((cCount=="")?"0":cCount,(IFormatProvider)(cul)))+(double.Parse((dCount=="")?"0":dCount,(IFormatProvider)(cul)))+(double.Parse((eCount=="")?"0":eCount,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul));
// Same text-count mapping as code 10, over five flags: 1 to 4 recorded ask for four down to one
// more input. 0 leaves the label untouched, and 5 never reaches this else.
if(count=="1")
{__main_directionslabel.Text=(__main_lang("Enter four additional inputs"));
}
else if(count=="2")
{__main_directionslabel.Text=(__main_lang("Enter three additional inputs"));
}
else if(count=="3")
{__main_directionslabel.Text=(__main_lang("Enter two additional inputs"));
}
else if(count=="4")
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
}
}
else if(shape=="30" || shape=="31" || shape=="32" || shape=="33")
{if(shape=="30")
{sides="5"
;
// Codes 30, 31 and 32 fix n at 5, 6 and 8 and set the d flag field itself, so it stays "true"
// after this call. Code 33 takes n from the d box, and its pair tests below need that flag already
// set.
var__main_drecorded="true"
;
}
else if(shape=="31")
{sides="6"
;
var__main_drecorded="true"
;
}
else if(shape=="32")
{sides="8"
;
var__main_drecorded="true"
;
}
else
{sides=dText;
}
// Code 30 to 33 pairs are tried in the order a&d, b&d, c&d, where a is the apothem, b the
// circumradius, c the side and d stands for n. With n known but no other input, the label asks for
// one more; without n it asks for n itself.
if((var__main_arecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Rejects n of 2 or below before n is used as a divisor of π.
if((double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))<=(2))
{__main_invalidinput("n "+__main_lang("must be greater than")+" 2");
return "";
}
// From the apothem: b = a/cos(π/n) and c = 2a·tan(π/n). For a hexagon (n = 6) with a ≈ 1.732:
// cos(π/6) ≈ 0.866 gives b = 2, and tan(π/6) ≈ 0.5774 gives c = 2.
result=(((3.14159265358979)/(double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Cos(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))/(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_binput.Text=result;
__main_binput.ForeColor=(Color.FromArgb(-16776961));
result=(((3.14159265358979)/(double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Tan(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
__main_cinput.Text=result;
__main_cinput.ForeColor=(Color.FromArgb(-16776961));
// result still holds c, so the perimeter is c·n (12 in the example), and the area reuses that
// perimeter as P·a/2 = 12·1.732/2 ≈ 10.392.
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
var__main_calculationperformed="true"
;
}
else if((var__main_brecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Same n > 2 check as the a branch, repeated because each pair branch reads sides on its own.
if((double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))<=(2))
{__main_invalidinput("n "+__main_lang("must be greater than")+" 2");
return "";
}
// From the circumradius: a = b·cos(π/n) and c = 2b·sin(π/n). With b = 2 and n = 6, a ≈ 1.732 and c
// = 2, and the perimeter is c·n = 12.
result=(((3.14159265358979)/(double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Cos(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
result=(((3.14159265358979)/(double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sin(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
__main_cinput.Text=result;
__main_cinput.ForeColor=(Color.FromArgb(-16776961));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
result=(((3.14159265358979)/(double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
result=((Math.Sin(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
// b is multiplied in twice, on this line and the one before, giving b²·sin(2π/n). Times n and
// halved this is the area: 4·0.866·6/2 ≈ 10.392.
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
var__main_calculationperformed="true"
;
}
else if((var__main_crecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
if((double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))<=(2))
{__main_invalidinput("n "+__main_lang("must be greater than")+" 2");
return "";
}
// From the side: a = c/(2·tan(π/n)). With c = 2 and n = 6 the divisor is about 1.1547, so a ≈
// 1.732.
result=(((3.14159265358979)/(double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Tan(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))/(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
// result holds a here; halving it and multiplying by c and then n gives n·c·a/2, the area:
// 0.866·2·6 ≈ 10.392.
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
// b = c/(2·sin(π/n)); with sin(π/6) = 0.5 and c = 2 that is 2. The perimeter is c·n.
result=(((3.14159265358979)/(double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sin(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))/(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_binput.Text=result;
__main_binput.ForeColor=(Color.FromArgb(-16776961));
result=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((sides=="")?"0":sides,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if(var__main_drecorded.ToLower(cul)=="true")
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
else
{__main_directionslabel.Text=(__main_lang("Enter")+" n(# "+__main_lang("of sides")+")");
}
}
else if(shape=="40")
{if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Code 40 is a right triangle with legs a, b and hypotenuse c: area a·b/2, c = √(a² + b²). With 3
// and 4 the area is 6 and c is 5.
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_cinput.Text=result;
__main_cinput.ForeColor=(Color.FromArgb(-16776961));
// result holds c at this point, so adding a and b gives the perimeter 5 + 3 + 4 = 12.
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// The hypotenuse must be at least the given leg, or c² − a² would be negative under the square
// root. With a = 3 and c = 5, b = 4, area 6 and perimeter 12.
if((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))<(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul))))
{__main_invalidinput("c "+__main_lang("must be greater than")+" a");
return "";
}
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_binput.Text=result;
__main_binput.ForeColor=(Color.FromArgb(-16776961));
// temp keeps the derived leg for both the area and the perimeter sum, since result is overwritten
// in between.
temp=result;
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))+(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_brecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Mirror of the branch above with b as the known leg and a = √(c² − b²).
if((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))<(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul))))
{__main_invalidinput("c "+__main_lang("must be greater than")+" b");
return "";
}
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
temp=result;
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))+(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") || (var__main_brecorded.ToLower(cul)=="true") || (var__main_crecorded.ToLower(cul)=="true"))
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
}
else if(shape=="41")
{if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Code 41 takes sides a, b, c and a height d onto side b. From all three sides, x = (c² + b² −
// a²)/(2b) and d = √(c² − x²). With 13, 14 and 15: (225 + 196 − 169)/28 = 9, so d = √(225 − 81) =
// 12, the area 14·12/2 = 84 and the perimeter 42.
result=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
// This rejects a² > b² + c², the case where the angle opposite a is obtuse by the law of cosines.
// __main_invalidinput gets an empty message here.
if((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))<(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul))))
{__main_invalidinput("");
return "";
}
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))-(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
// If x² exceeded c², the height's radicand would be negative; such input is rejected before
// Math.Sqrt.
if((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))<(double.Parse((result=="")?"0":result,(IFormatProvider)(cul))))
{__main_invalidinput("");
return "";
}
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_dinput.Text=result;
__main_dinput.ForeColor=(Color.FromArgb(-16776961));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))+(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Given a, b and the height d onto b: the area is b·d/2, and c = √(a² + b² − 2ab·cos(asin(d/a))).
// The guard a ≥ d keeps d/a within Asin's domain. With a = 13, b = 14 and d = 12: cos(asin(12/13))
// = 5/13, 2·13·14·5/13 = 140, and √(365 − 140) = 15.
if((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))<(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul))))
{__main_invalidinput("a "+__main_lang("must be greater than")+" h");
return "";
}
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
// temp becomes b² + a², because result still holds a² from two lines above, before result is
// reused for the cosine term.
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))+(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))/(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Asin(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Cos(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
if((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))<(double.Parse((result=="")?"0":result,(IFormatProvider)(cul))))
{__main_invalidinput("");
return "";
}
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_cinput.Text=result;
__main_cinput.ForeColor=(Color.FromArgb(-16776961));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Given a, c and the height d, b = √(a² − d²) + √(c² − d²), both parts of b on either side of the
// height's foot. The guards keep both radicands non-negative. With 13, 15 and 12: 5 + 9 = 14, area
// 84 and perimeter 42.
if(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))<(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul))))||((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))<(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))))
{__main_invalidinput("a & c "+__main_lang("must be greater than")+" h");
return "";
}
result=(((double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=result;
result=(((double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp2=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp2=="")?"0":temp2,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))+(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
// temp keeps b for the perimeter, since result is reused for the area first.
temp=result;
__main_binput.Text=result;
__main_binput.ForeColor=(Color.FromArgb(-16776961));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))+(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_brecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Given b, c and the height d: a = √(b² + c² − 2b·√(c² − d²)). With b = 14, c = 15 and d = 12:
// 2·14·9 = 252, 196 + 225 − 252 = 169, so a = 13.
if((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))<(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul))))
{__main_invalidinput("c "+__main_lang("must be greater than")+" h");
return "";
}
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))-(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
temp2=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))+(double.Parse((temp2=="")?"0":temp2,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
if((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))<(double.Parse((result=="")?"0":result,(IFormatProvider)(cul))))
{__main_invalidinput("");
return "";
}
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_brecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// With only b and the height known, just the area b·d/2 can be found. The perimeter label is
// blanked rather than left with an older value.
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
__main_perimeterlabel.Text=("");
var__main_calculationperformed="true"
;
}
else
{if(((double.Parse((aCount=="")?"0":aCount,(IFormatProvider)(cul)))+(double.Parse((bCount=="")?"0":bCount,(IFormatProvider)(cul)))+(double.Parse((cCount=="")?"0":cCount,(IFormatProvider)(cul)))+(double.Parse((dCount=="")?"0":dCount,(IFormatProvider)(cul)))+(double.Parse((eCount=="")?"0":eCount,(IFormatProvider)(cul))))>1)
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
else if((var__main_arecorded.ToLower(cul)=="true") || (var__main_brecorded.ToLower(cul)=="true") || (var__main_crecorded.ToLower(cul)=="true") || (var__main_drecorded.ToLower(cul)=="true"))
{__main_directionslabel.Text=(__main_lang("Enter two additional inputs"));
}
}
}
else if(shape=="42")
{if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Code 42 runs the same inputs through formulas where the foot of the height falls beyond side b.
// From three sides, x = (c² − a² − b²)/(2b) and d = √(a² − x²). With a = 5, b = 3 and c ≈ 7.211:
// (52 − 25 − 9)/6 = 3, and d = √(25 − 9) = 4. That gives area 6 and perimeter ≈ 15.211.
result=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))-(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))-(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
// If x² exceeded a², the radicand for d would be negative; such input is rejected with an empty
// message.
if((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))<(double.Parse((result=="")?"0":result,(IFormatProvider)(cul))))
{__main_invalidinput("");
return "";
}
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_dinput.Text=result;
__main_dinput.ForeColor=(Color.FromArgb(-16776961));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))+(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") && (var__main_brecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Given a, b and the height d: c = √(a² + b² + 2b·√(a² − d²)), adding the term that code 41's
// matching branch subtracts. With a = 5, b = 3 and d = 4: 2·3·3 = 18, and √(25 + 9 + 18) = √52 ≈
// 7.211.
if((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))<(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul))))
{__main_invalidinput("a "+__main_lang("must be greater than")+" h");
return "";
}
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))-(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
temp2=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))+(double.Parse((temp2=="")?"0":temp2,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
if((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))<(double.Parse((result=="")?"0":result,(IFormatProvider)(cul))))
{__main_invalidinput("");
return "";
}
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))+(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_cinput.Text=result;
__main_cinput.ForeColor=(Color.FromArgb(-16776961));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_arecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Here b = √(c² − d²) − √(a² − d²), the difference of the two horizontal parts. The extra c ≥ a
// check keeps that difference from going negative. With c ≈ 7.211, a = 5 and d = 4: 6 − 3 = 3.
if(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))<(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul))))||((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))<(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))))
{__main_invalidinput("a & c "+__main_lang("must be greater than")+" h");
return "";
}
if((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))<(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul))))
{__main_invalidinput("c "+__main_lang("must be greater than")+" a");
return "";
}
result=(((double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))*(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=result;
result=(((double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp2=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((temp2=="")?"0":temp2,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))-(double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
// temp keeps the derived b for the perimeter after result is reused for the area b·d/2.
temp=result;
__main_binput.Text=result;
__main_binput.ForeColor=(Color.FromArgb(-16776961));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))+(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((aText=="")?"0":aText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_brecorded.ToLower(cul)=="true") && (var__main_crecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// Given b, c and the height d: a = √(b² + c² − 2bc·cos(asin(d/c))). The c ≥ d guard keeps d/c
// within Asin's domain. With b = 3, c ≈ 7.211 and d = 4: cos(asin(0.5547)) ≈ 0.832,
// 2·3·7.211·0.832 ≈ 36, and √(9 + 52 − 36) = 5.
if((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))<(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul))))
{__main_invalidinput("c "+__main_lang("must be greater than")+" h");
return "";
}
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
result=(((double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
temp=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))+(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))/(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Asin(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Cos(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(2)).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))*(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
if((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))<(double.Parse((result=="")?"0":result,(IFormatProvider)(cul))))
{__main_invalidinput("");
return "";
}
result=(((double.Parse((temp=="")?"0":temp,(IFormatProvider)(cul)))-(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=((Math.Sqrt(double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_ainput.Text=result;
__main_ainput.ForeColor=(Color.FromArgb(-16776961));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))+(double.Parse((cText=="")?"0":cText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
__main_perimeterlabel.Text=(__main_fitdecimalnumber(result,"true"));
var__main_calculationperformed="true"
;
}
else if((var__main_brecorded.ToLower(cul)=="true") && (var__main_drecorded.ToLower(cul)=="true"))
{__main_defaultlabels("true");
// As in code 41, only the area is computable from b and the height. The perimeter label is
// blanked, and the other boxes are left as they are.
result=(((double.Parse((bText=="")?"0":bText,(IFormatProvider)(cul)))*(double.Parse((dText=="")?"0":dText,(IFormatProvider)(cul)))).ToString((IFormatProvider)(cul)));
result=(((double.Parse((result=="")?"0":result,(IFormatProvider)(cul)))/(2)).ToString((IFormatProvider)(cul)));
__main_arealabel.Text=(__main_fitdecimalnumber(result,"false"));
__main_perimeterlabel.Text=("");
var__main_calculationperformed="true"
;
}
else
{if(((double.Parse((aCount=="")?"0":aCount,(IFormatProvider)(cul)))+(double.Parse((bCount=="")?"0":bCount,(IFormatProvider)(cul)))+(double.Parse((cCount=="")?"0":cCount,(IFormatProvider)(cul)))+(double.Parse((dCount=="")?"0":dCount,(IFormatProvider)(cul)))+(double.Parse((eCount=="")?"0":eCount,(IFormatProvider)(cul))))>1)
{__main_directionslabel.Text=(__main_lang("Enter one additional input"));
}
else if((var__main_arecorded.ToLower(cul)=="true") || (var__main_brecorded.ToLower(cul)=="true") || (var__main_crecorded.ToLower(cul)=="true") || (var__main_drecorded.ToLower(cul)=="true"))
{__main_directionslabel.Text=(__main_lang("Enter two additional inputs"));
}
}
}
else
{return "";
}
}catch ( Exception ex ) { ShowError(ex, "__main_calculateresult");return ""; } return "";
}
}
}
