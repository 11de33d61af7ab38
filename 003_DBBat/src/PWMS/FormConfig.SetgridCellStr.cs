/*
 * Writes a string into one cell of a fixed block of 220 individually declared grid cell fields on
 * the configuration form, addressed by row and column. The row and column are first flattened to a
 * single row-major index using GridCols. A switch then picks the field whose numeric suffix is
 * that index plus 661. Nothing is read or returned; the only effect is one Value assignment, and
 * an index outside 0 to 219 leaves every cell untouched.
 */
namespace PWMS {
	public partial class FormConfig : System.Windows.Forms.Form {
		/// <summary>
		/// gridCellStr is stored as given, so a null or empty string goes straight into Value with
		/// no check. There is no bounds test and no exception for bad coordinates. A caller that
		/// needs to know whether a write actually happened must check the range itself before
		/// calling.
		/// </summary>
		private void SetgridCellStr(int row,int col,string gridCellStr) {
			// Row-major flattening gives index = row*GridCols+col, so row 2 and col 3 give
			// 2*GridCols+3. col is not checked against GridCols, so a col equal to GridCols lands
			// on the same cell as col 0 of the next row, and a negative col can reach back into
			// the previous row. Any result below 0 or above 219 matches no case and the method
			// returns silently. The product is int arithmetic, so a very large row wraps instead
			// of failing unless overflow checking is turned on.
			switch(row*GridCols+col) {
				// Index 0 is the first cell, gridCell661. Every case below keeps the same offset,
				// so index i writes the field with suffix i+661.
				case  0:
					this.gridCell661.Value=gridCellStr;
					break;
				case  1:
					this.gridCell662.Value=gridCellStr;
					break;
				case  2:
					this.gridCell663.Value=gridCellStr;
					break;
				case  3:
					this.gridCell664.Value=gridCellStr;
					break;
				case  4:
					this.gridCell665.Value=gridCellStr;
					break;
				case  5:
					this.gridCell666.Value=gridCellStr;
					break;
				case  6:
					this.gridCell667.Value=gridCellStr;
					break;
				case  7:
					this.gridCell668.Value=gridCellStr;
					break;
				case  8:
					this.gridCell669.Value=gridCellStr;
					break;
				case  9:
					this.gridCell670.Value=gridCellStr;
					break;
				// Worked example: index 10 writes gridCell671 (10+661). The suffixes run on with
				// no gaps, so case order and field order match one to one.
				case 10:
					this.gridCell671.Value=gridCellStr;
					break;
				case 11:
					this.gridCell672.Value=gridCellStr;
					break;
				case 12:
					this.gridCell673.Value=gridCellStr;
					break;
				case 13:
					this.gridCell674.Value=gridCellStr;
					break;
				case 14:
					this.gridCell675.Value=gridCellStr;
					break;
				case 15:
					this.gridCell676.Value=gridCellStr;
					break;
				case 16:
					this.gridCell677.Value=gridCellStr;
					break;
				case 17:
					this.gridCell678.Value=gridCellStr;
					break;
				case 18:
					this.gridCell679.Value=gridCellStr;
					break;
				case 19:
					this.gridCell680.Value=gridCellStr;
					break;
				case 20:
					this.gridCell681.Value=gridCellStr;
					break;
				case 21:
					this.gridCell682.Value=gridCellStr;
					break;
				case 22:
					this.gridCell683.Value=gridCellStr;
					break;
				case 23:
					this.gridCell684.Value=gridCellStr;
					break;
				case 24:
					this.gridCell685.Value=gridCellStr;
					break;
				case 25:
					this.gridCell686.Value=gridCellStr;
					break;
				case 26:
					this.gridCell687.Value=gridCellStr;
					break;
				case 27:
					this.gridCell688.Value=gridCellStr;
					break;
				case 28:
					this.gridCell689.Value=gridCellStr;
					break;
				case 29:
					this.gridCell690.Value=gridCellStr;
					break;
				case 30:
					this.gridCell691.Value=gridCellStr;
					break;
				case 31:
					this.gridCell692.Value=gridCellStr;
					break;
				case 32:
					this.gridCell693.Value=gridCellStr;
					break;
				case 33:
					this.gridCell694.Value=gridCellStr;
					break;
				case 34:
					this.gridCell695.Value=gridCellStr;
					break;
				case 35:
					this.gridCell696.Value=gridCellStr;
					break;
				case 36:
					this.gridCell697.Value=gridCellStr;
					break;
				// Index 37 maps to gridCell698 (37+661). When cells are added or removed, the case
				// number and the field suffix must shift together, or a coordinate would write
				// into a neighbouring cell.
				case 37:
					this.gridCell698.Value=gridCellStr;
					break;
				case 38:
					this.gridCell699.Value=gridCellStr;
					break;
				case 39:
					this.gridCell700.Value=gridCellStr;
					break;
				case 40:
					this.gridCell701.Value=gridCellStr;
					break;
				case 41:
					this.gridCell702.Value=gridCellStr;
					break;
				case 42:
					this.gridCell703.Value=gridCellStr;
					break;
				case 43:
					this.gridCell704.Value=gridCellStr;
					break;
				case 44:
					this.gridCell705.Value=gridCellStr;
					break;
				case 45:
					this.gridCell706.Value=gridCellStr;
					break;
				case 46:
					this.gridCell707.Value=gridCellStr;
					break;
				case 47:
					this.gridCell708.Value=gridCellStr;
					break;
				case 48:
					this.gridCell709.Value=gridCellStr;
					break;
				case 49:
					this.gridCell710.Value=gridCellStr;
					break;
				case 50:
					this.gridCell711.Value=gridCellStr;
					break;
				case 51:
					this.gridCell712.Value=gridCellStr;
					break;
				case 52:
					this.gridCell713.Value=gridCellStr;
					break;
				case 53:
					this.gridCell714.Value=gridCellStr;
					break;
				case 54:
					this.gridCell715.Value=gridCellStr;
					break;
				case 55:
					this.gridCell716.Value=gridCellStr;
					break;
				case 56:
					this.gridCell717.Value=gridCellStr;
					break;
				case 57:
					this.gridCell718.Value=gridCellStr;
					break;
				case 58:
					this.gridCell719.Value=gridCellStr;
					break;
				case 59:
					this.gridCell720.Value=gridCellStr;
					break;
				case 60:
					this.gridCell721.Value=gridCellStr;
					break;
				case 61:
					this.gridCell722.Value=gridCellStr;
					break;
				case 62:
					this.gridCell723.Value=gridCellStr;
					break;
				case 63:
					this.gridCell724.Value=gridCellStr;
					break;
				case 64:
					this.gridCell725.Value=gridCellStr;
					break;
				case 65:
					this.gridCell726.Value=gridCellStr;
					break;
				case 66:
					this.gridCell727.Value=gridCellStr;
					break;
				case 67:
					this.gridCell728.Value=gridCellStr;
					break;
				case 68:
					this.gridCell729.Value=gridCellStr;
					break;
				case 69:
					this.gridCell730.Value=gridCellStr;
					break;
				case 70:
					this.gridCell731.Value=gridCellStr;
					break;
				case 71:
					this.gridCell732.Value=gridCellStr;
					break;
				case 72:
					this.gridCell733.Value=gridCellStr;
					break;
				case 73:
					this.gridCell734.Value=gridCellStr;
					break;
				case 74:
					this.gridCell735.Value=gridCellStr;
					break;
				case 75:
					this.gridCell736.Value=gridCellStr;
					break;
				case 76:
					this.gridCell737.Value=gridCellStr;
					break;
				case 77:
					this.gridCell738.Value=gridCellStr;
					break;
				case 78:
					this.gridCell739.Value=gridCellStr;
					break;
				case 79:
					this.gridCell740.Value=gridCellStr;
					break;
				case 80:
					this.gridCell741.Value=gridCellStr;
					break;
				case 81:
					this.gridCell742.Value=gridCellStr;
					break;
				case 82:
					this.gridCell743.Value=gridCellStr;
					break;
				case 83:
					this.gridCell744.Value=gridCellStr;
					break;
				case 84:
					this.gridCell745.Value=gridCellStr;
					break;
				case 85:
					this.gridCell746.Value=gridCellStr;
					break;
				case 86:
					this.gridCell747.Value=gridCellStr;
					break;
				case 87:
					this.gridCell748.Value=gridCellStr;
					break;
				case 88:
					this.gridCell749.Value=gridCellStr;
					break;
				case 89:
					this.gridCell750.Value=gridCellStr;
					break;
				case 90:
					this.gridCell751.Value=gridCellStr;
					break;
				case 91:
					this.gridCell752.Value=gridCellStr;
					break;
				case 92:
					this.gridCell753.Value=gridCellStr;
					break;
				case 93:
					this.gridCell754.Value=gridCellStr;
					break;
				case 94:
					this.gridCell755.Value=gridCellStr;
					break;
				case 95:
					this.gridCell756.Value=gridCellStr;
					break;
				case 96:
					this.gridCell757.Value=gridCellStr;
					break;
				case 97:
					this.gridCell758.Value=gridCellStr;
					break;
				case 98:
					this.gridCell759.Value=gridCellStr;
					break;
				case 99:
					this.gridCell760.Value=gridCellStr;
					break;
				// Case labels are constants matched against the one computed index, so exactly one
				// assignment runs per call and each call changes at most one cell.
				case 100:
					this.gridCell761.Value=gridCellStr;
					break;
				case 101:
					this.gridCell762.Value=gridCellStr;
					break;
				case 102:
					this.gridCell763.Value=gridCellStr;
					break;
				case 103:
					this.gridCell764.Value=gridCellStr;
					break;
				case 104:
					this.gridCell765.Value=gridCellStr;
					break;
				case 105:
					this.gridCell766.Value=gridCellStr;
					break;
				case 106:
					this.gridCell767.Value=gridCellStr;
					break;
				case 107:
					this.gridCell768.Value=gridCellStr;
					break;
				case 108:
					this.gridCell769.Value=gridCellStr;
					break;
				case 109:
					this.gridCell770.Value=gridCellStr;
					break;
				case 110:
					this.gridCell771.Value=gridCellStr;
					break;
				case 111:
					this.gridCell772.Value=gridCellStr;
					break;
				case 112:
					this.gridCell773.Value=gridCellStr;
					break;
				case 113:
					this.gridCell774.Value=gridCellStr;
					break;
				case 114:
					this.gridCell775.Value=gridCellStr;
					break;
				case 115:
					this.gridCell776.Value=gridCellStr;
					break;
				case 116:
					this.gridCell777.Value=gridCellStr;
					break;
				case 117:
					this.gridCell778.Value=gridCellStr;
					break;
				case 118:
					this.gridCell779.Value=gridCellStr;
					break;
				case 119:
					this.gridCell780.Value=gridCellStr;
					break;
				case 120:
					this.gridCell781.Value=gridCellStr;
					break;
				case 121:
					this.gridCell782.Value=gridCellStr;
					break;
				case 122:
					this.gridCell783.Value=gridCellStr;
					break;
				case 123:
					this.gridCell784.Value=gridCellStr;
					break;
				case 124:
					this.gridCell785.Value=gridCellStr;
					break;
				case 125:
					this.gridCell786.Value=gridCellStr;
					break;
				case 126:
					this.gridCell787.Value=gridCellStr;
					break;
				case 127:
					this.gridCell788.Value=gridCellStr;
					break;
				case 128:
					this.gridCell789.Value=gridCellStr;
					break;
				case 129:
					this.gridCell790.Value=gridCellStr;
					break;
				case 130:
					this.gridCell791.Value=gridCellStr;
					break;
				case 131:
					this.gridCell792.Value=gridCellStr;
					break;
				case 132:
					this.gridCell793.Value=gridCellStr;
					break;
				case 133:
					this.gridCell794.Value=gridCellStr;
					break;
				case 134:
					this.gridCell795.Value=gridCellStr;
					break;
				case 135:
					this.gridCell796.Value=gridCellStr;
					break;
				case 136:
					this.gridCell797.Value=gridCellStr;
					break;
				case 137:
					this.gridCell798.Value=gridCellStr;
					break;
				case 138:
					this.gridCell799.Value=gridCellStr;
					break;
				case 139:
					this.gridCell800.Value=gridCellStr;
					break;
				case 140:
					this.gridCell801.Value=gridCellStr;
					break;
				case 141:
					this.gridCell802.Value=gridCellStr;
					break;
				case 142:
					this.gridCell803.Value=gridCellStr;
					break;
				case 143:
					this.gridCell804.Value=gridCellStr;
					break;
				case 144:
					this.gridCell805.Value=gridCellStr;
					break;
				case 145:
					this.gridCell806.Value=gridCellStr;
					break;
				case 146:
					this.gridCell807.Value=gridCellStr;
					break;
				case 147:
					this.gridCell808.Value=gridCellStr;
					break;
				case 148:
					this.gridCell809.Value=gridCellStr;
					break;
				case 149:
					this.gridCell810.Value=gridCellStr;
					break;
				case 150:
					this.gridCell811.Value=gridCellStr;
					break;
				case 151:
					this.gridCell812.Value=gridCellStr;
					break;
				case 152:
					this.gridCell813.Value=gridCellStr;
					break;
				case 153:
					this.gridCell814.Value=gridCellStr;
					break;
				case 154:
					this.gridCell815.Value=gridCellStr;
					break;
				case 155:
					this.gridCell816.Value=gridCellStr;
					break;
				case 156:
					this.gridCell817.Value=gridCellStr;
					break;
				case 157:
					this.gridCell818.Value=gridCellStr;
					break;
				case 158:
					this.gridCell819.Value=gridCellStr;
					break;
				case 159:
					this.gridCell820.Value=gridCellStr;
					break;
				case 160:
					this.gridCell821.Value=gridCellStr;
					break;
				case 161:
					this.gridCell822.Value=gridCellStr;
					break;
				case 162:
					this.gridCell823.Value=gridCellStr;
					break;
				case 163:
					this.gridCell824.Value=gridCellStr;
					break;
				case 164:
					this.gridCell825.Value=gridCellStr;
					break;
				case 165:
					this.gridCell826.Value=gridCellStr;
					break;
				case 166:
					this.gridCell827.Value=gridCellStr;
					break;
				case 167:
					this.gridCell828.Value=gridCellStr;
					break;
				case 168:
					this.gridCell829.Value=gridCellStr;
					break;
				case 169:
					this.gridCell830.Value=gridCellStr;
					break;
				case 170:
					this.gridCell831.Value=gridCellStr;
					break;
				case 171:
					this.gridCell832.Value=gridCellStr;
					break;
				case 172:
					this.gridCell833.Value=gridCellStr;
					break;
				case 173:
					this.gridCell834.Value=gridCellStr;
					break;
				case 174:
					this.gridCell835.Value=gridCellStr;
					break;
				case 175:
					this.gridCell836.Value=gridCellStr;
					break;
				case 176:
					this.gridCell837.Value=gridCellStr;
					break;
				case 177:
					this.gridCell838.Value=gridCellStr;
					break;
				case 178:
					this.gridCell839.Value=gridCellStr;
					break;
				case 179:
					this.gridCell840.Value=gridCellStr;
					break;
				case 180:
					this.gridCell841.Value=gridCellStr;
					break;
				case 181:
					this.gridCell842.Value=gridCellStr;
					break;
				case 182:
					this.gridCell843.Value=gridCellStr;
					break;
				case 183:
					this.gridCell844.Value=gridCellStr;
					break;
				case 184:
					this.gridCell845.Value=gridCellStr;
					break;
				case 185:
					this.gridCell846.Value=gridCellStr;
					break;
				case 186:
					this.gridCell847.Value=gridCellStr;
					break;
				case 187:
					this.gridCell848.Value=gridCellStr;
					break;
				case 188:
					this.gridCell849.Value=gridCellStr;
					break;
				case 189:
					this.gridCell850.Value=gridCellStr;
					break;
				case 190:
					this.gridCell851.Value=gridCellStr;
					break;
				case 191:
					this.gridCell852.Value=gridCellStr;
					break;
				case 192:
					this.gridCell853.Value=gridCellStr;
					break;
				case 193:
					this.gridCell854.Value=gridCellStr;
					break;
				case 194:
					this.gridCell855.Value=gridCellStr;
					break;
				case 195:
					this.gridCell856.Value=gridCellStr;
					break;
				case 196:
					this.gridCell857.Value=gridCellStr;
					break;
				case 197:
					this.gridCell858.Value=gridCellStr;
					break;
				case 198:
					this.gridCell859.Value=gridCellStr;
					break;
				// The cases cover one contiguous range of 220 indexes, so the grid holds 220
				// divided by GridCols full rows. If GridCols does not divide 220 evenly, only the
				// first columns of the last row have fields. The remaining columns of that row
				// compute indexes past 219 and are ignored.
				case 199:
					this.gridCell860.Value=gridCellStr;
					break;
				case 200:
					this.gridCell861.Value=gridCellStr;
					break;
				case 201:
					this.gridCell862.Value=gridCellStr;
					break;
				case 202:
					this.gridCell863.Value=gridCellStr;
					break;
				case 203:
					this.gridCell864.Value=gridCellStr;
					break;
				case 204:
					this.gridCell865.Value=gridCellStr;
					break;
				case 205:
					this.gridCell866.Value=gridCellStr;
					break;
				case 206:
					this.gridCell867.Value=gridCellStr;
					break;
				case 207:
					this.gridCell868.Value=gridCellStr;
					break;
				case 208:
					this.gridCell869.Value=gridCellStr;
					break;
				case 209:
					this.gridCell870.Value=gridCellStr;
					break;
				case 210:
					this.gridCell871.Value=gridCellStr;
					break;
				case 211:
					this.gridCell872.Value=gridCellStr;
					break;
				case 212:
					this.gridCell873.Value=gridCellStr;
					break;
				case 213:
					this.gridCell874.Value=gridCellStr;
					break;
				case 214:
					this.gridCell875.Value=gridCellStr;
					break;
				case 215:
					this.gridCell876.Value=gridCellStr;
					break;
				case 216:
					this.gridCell877.Value=gridCellStr;
					break;
				case 217:
					this.gridCell878.Value=gridCellStr;
					break;
				case 218:
					this.gridCell879.Value=gridCellStr;
					break;
				// The last case, index 219, writes gridCell880 (219+661). Index 220 or higher has
				// no case and there is no default, so the switch ends and the call returns without
				// changing any cell. Growing the grid means adding both the new fields and
				// matching cases here, keeping the offset of 661.
				case 219:
					this.gridCell880.Value=gridCellStr;
					break;
			}
		}
	}
}
