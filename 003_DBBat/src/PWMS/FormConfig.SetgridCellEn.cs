/*
 * Shows or hides one of 220 fields, gridCell661 through gridCell880, chosen by a row and column
 * position. SetgridCellEn folds the pair into one index, row times GridCols plus col. A switch
 * then picks the field whose number is 661 plus that index and assigns the bool argument to its
 * Visible property. Indexes outside 0 to 219 match no case and leave every field unchanged.
 * GridCols is read on each call, so which row and column reach a given field depends on the value
 * it holds at that moment.
 */
using System.Windows.Forms;
namespace PWMS
{
    public partial class FormConfig : Form
    {
        /// <summary>
        /// 是否显示下拉列表中gridCell，确定某行某列是否被选择显示
        /// </summary>
        /// <param name="row">行号，由0开始</param>
        /// <param name="col">列号，由0开始</param>
        /// <param name="gridCellStr">false为未被选中；true为已经被选中</param>
        private void SetgridCellEn(int row, int col, bool gridCellStr)
        {
            // The folded index is row-major. With GridCols at, say, 10, row 2 and col 3 give
            // 2*10+3 = 23, which selects gridCell684. Row and col are not checked on their own, so
            // a col of GridCols or more spills into the next row: row 0, col 10 gives the same 10
            // as row 1, col 0. A negative col can also land in range, since row 1, col -1 gives 9.
            switch (row * GridCols + col)
            {
                // Index 0 is row 0, column 0 for any GridCols and maps to the lowest-numbered
                // field, gridCell661. Every later case keeps the same offset of 661 between index
                // and field number.
                case 0:
                    gridCell661.Visible = gridCellStr;
                    break;
                // Index 1 is the second column of row 0 when GridCols is at least 2. If GridCols
                // is 1, it is row 1, column 0 instead, because only the product plus col is
                // switched on.
                case 1:
                    gridCell662.Visible = gridCellStr;
                    break;
                // With GridCols of 2, index 2 is row 1, column 0. With GridCols of 3 or more, it
                // is row 0, column 2. In both cases gridCell663 is the field changed.
                case 2:
                    gridCell663.Visible = gridCellStr;
                    break;
                case 3:
                    gridCell664.Visible = gridCellStr;
                    break;
                case 4:
                    gridCell665.Visible = gridCellStr;
                    break;
                // Only one field is touched per call. To show or hide a whole row, a caller makes
                // one call per column, covering indexes row*GridCols through
                // row*GridCols+GridCols-1; for row 0 with GridCols of 6, that is 0 to 5, ending
                // here.
                case 5:
                    gridCell666.Visible = gridCellStr;
                    break;
                case 6:
                    gridCell667.Visible = gridCellStr;
                    break;
                case 7:
                    gridCell668.Visible = gridCellStr;
                    break;
                case 8:
                    gridCell669.Visible = gridCellStr;
                    break;
                // With GridCols of 10, index 9 is the last cell of row 0 (row 0, col 9). It is
                // also what row 1, col -1 produces, because the sum is not range-checked per part.
                case 9:
                    gridCell670.Visible = gridCellStr;
                    break;
                // With GridCols of 10, index 10 starts row 1 and maps to gridCell671. With
                // GridCols of 11, it is still in row 0, at column 10.
                case 10:
                    gridCell671.Visible = gridCellStr;
                    break;
                case 11:
                    gridCell672.Visible = gridCellStr;
                    break;
                // If GridCols were 0, the row term would vanish and col alone would choose the
                // case. Row 5, col 12 would then reach this branch just as row 0, col 12 does.
                case 12:
                    gridCell673.Visible = gridCellStr;
                    break;
                case 13:
                    gridCell674.Visible = gridCellStr;
                    break;
                case 14:
                    gridCell675.Visible = gridCellStr;
                    break;
                case 15:
                    gridCell676.Visible = gridCellStr;
                    break;
                case 16:
                    gridCell677.Visible = gridCellStr;
                    break;
                case 17:
                    gridCell678.Visible = gridCellStr;
                    break;
                case 18:
                    gridCell679.Visible = gridCellStr;
                    break;
                case 19:
                    gridCell680.Visible = gridCellStr;
                    break;
                // With GridCols of 20, index 20 begins row 1; with GridCols of 10, it begins row
                // 2. The mapping from index to field stays fixed, and only the set of (row, col)
                // pairs that reach it moves.
                case 20:
                    gridCell681.Visible = gridCellStr;
                    break;
                case 21:
                    gridCell682.Visible = gridCellStr;
                    break;
                case 22:
                    gridCell683.Visible = gridCellStr;
                    break;
                case 23:
                    gridCell684.Visible = gridCellStr;
                    break;
                case 24:
                    gridCell685.Visible = gridCellStr;
                    break;
                case 25:
                    gridCell686.Visible = gridCellStr;
                    break;
                case 26:
                    gridCell687.Visible = gridCellStr;
                    break;
                case 27:
                    gridCell688.Visible = gridCellStr;
                    break;
                case 28:
                    gridCell689.Visible = gridCellStr;
                    break;
                case 29:
                    gridCell690.Visible = gridCellStr;
                    break;
                // The field number is 661 plus the index, here 661 + 30 = 691, so gridCell691.
                // Renumbering a field breaks this offset unless the case that names it is changed
                // to match.
                case 30:
                    gridCell691.Visible = gridCellStr;
                    break;
                case 31:
                    gridCell692.Visible = gridCellStr;
                    break;
                case 32:
                    gridCell693.Visible = gridCellStr;
                    break;
                case 33:
                    gridCell694.Visible = gridCellStr;
                    break;
                case 34:
                    gridCell695.Visible = gridCellStr;
                    break;
                case 35:
                    gridCell696.Visible = gridCellStr;
                    break;
                case 36:
                    gridCell697.Visible = gridCellStr;
                    break;
                case 37:
                    gridCell698.Visible = gridCellStr;
                    break;
                case 38:
                    gridCell699.Visible = gridCellStr;
                    break;
                case 39:
                    gridCell700.Visible = gridCellStr;
                    break;
                // The bool argument is written as given: true makes gridCell701 visible, false
                // hides it. No other state of the form is read or written on this path.
                case 40:
                    gridCell701.Visible = gridCellStr;
                    break;
                case 41:
                    gridCell702.Visible = gridCellStr;
                    break;
                case 42:
                    gridCell703.Visible = gridCellStr;
                    break;
                case 43:
                    gridCell704.Visible = gridCellStr;
                    break;
                case 44:
                    gridCell705.Visible = gridCellStr;
                    break;
                case 45:
                    gridCell706.Visible = gridCellStr;
                    break;
                case 46:
                    gridCell707.Visible = gridCellStr;
                    break;
                case 47:
                    gridCell708.Visible = gridCellStr;
                    break;
                case 48:
                    gridCell709.Visible = gridCellStr;
                    break;
                case 49:
                    gridCell710.Visible = gridCellStr;
                    break;
                // Row 5, col 0 with GridCols of 10 gives 5*10+0 = 50 and lands here, changing
                // gridCell711.
                case 50:
                    gridCell711.Visible = gridCellStr;
                    break;
                case 51:
                    gridCell712.Visible = gridCellStr;
                    break;
                case 52:
                    gridCell713.Visible = gridCellStr;
                    break;
                case 53:
                    gridCell714.Visible = gridCellStr;
                    break;
                case 54:
                    gridCell715.Visible = gridCellStr;
                    break;
                case 55:
                    gridCell716.Visible = gridCellStr;
                    break;
                case 56:
                    gridCell717.Visible = gridCellStr;
                    break;
                case 57:
                    gridCell718.Visible = gridCellStr;
                    break;
                case 58:
                    gridCell719.Visible = gridCellStr;
                    break;
                case 59:
                    gridCell720.Visible = gridCellStr;
                    break;
                // Row 3, col 0 with GridCols of 20 also gives 60. gridCell721 is therefore reached
                // from different pairs depending on GridCols.
                case 60:
                    gridCell721.Visible = gridCellStr;
                    break;
                case 61:
                    gridCell722.Visible = gridCellStr;
                    break;
                case 62:
                    gridCell723.Visible = gridCellStr;
                    break;
                case 63:
                    gridCell724.Visible = gridCellStr;
                    break;
                case 64:
                    gridCell725.Visible = gridCellStr;
                    break;
                case 65:
                    gridCell726.Visible = gridCellStr;
                    break;
                case 66:
                    gridCell727.Visible = gridCellStr;
                    break;
                case 67:
                    gridCell728.Visible = gridCellStr;
                    break;
                case 68:
                    gridCell729.Visible = gridCellStr;
                    break;
                case 69:
                    gridCell730.Visible = gridCellStr;
                    break;
                // With GridCols of 7, index 70 is row 10, col 0 (7*10+0). With GridCols of 14, it
                // is row 5, col 0. Both set gridCell731.
                case 70:
                    gridCell731.Visible = gridCellStr;
                    break;
                case 71:
                    gridCell732.Visible = gridCellStr;
                    break;
                case 72:
                    gridCell733.Visible = gridCellStr;
                    break;
                case 73:
                    gridCell734.Visible = gridCellStr;
                    break;
                case 74:
                    gridCell735.Visible = gridCellStr;
                    break;
                case 75:
                    gridCell736.Visible = gridCellStr;
                    break;
                case 76:
                    gridCell737.Visible = gridCellStr;
                    break;
                case 77:
                    gridCell738.Visible = gridCellStr;
                    break;
                case 78:
                    gridCell739.Visible = gridCellStr;
                    break;
                case 79:
                    gridCell740.Visible = gridCellStr;
                    break;
                // With GridCols of 8, index 80 is row 10, col 0, and with GridCols of 16 it is row
                // 5, col 0. Both set gridCell741.
                case 80:
                    gridCell741.Visible = gridCellStr;
                    break;
                case 81:
                    gridCell742.Visible = gridCellStr;
                    break;
                case 82:
                    gridCell743.Visible = gridCellStr;
                    break;
                case 83:
                    gridCell744.Visible = gridCellStr;
                    break;
                case 84:
                    gridCell745.Visible = gridCellStr;
                    break;
                case 85:
                    gridCell746.Visible = gridCellStr;
                    break;
                case 86:
                    gridCell747.Visible = gridCellStr;
                    break;
                case 87:
                    gridCell748.Visible = gridCellStr;
                    break;
                case 88:
                    gridCell749.Visible = gridCellStr;
                    break;
                case 89:
                    gridCell750.Visible = gridCellStr;
                    break;
                // With GridCols of 9, row 9, col 9 gives 9*9+9 = 90, but so does row 10, col 0.
                // That col is not capped below GridCols is why both pairs arrive here.
                case 90:
                    gridCell751.Visible = gridCellStr;
                    break;
                case 91:
                    gridCell752.Visible = gridCellStr;
                    break;
                case 92:
                    gridCell753.Visible = gridCellStr;
                    break;
                case 93:
                    gridCell754.Visible = gridCellStr;
                    break;
                case 94:
                    gridCell755.Visible = gridCellStr;
                    break;
                case 95:
                    gridCell756.Visible = gridCellStr;
                    break;
                case 96:
                    gridCell757.Visible = gridCellStr;
                    break;
                case 97:
                    gridCell758.Visible = gridCellStr;
                    break;
                case 98:
                    gridCell759.Visible = gridCellStr;
                    break;
                case 99:
                    gridCell760.Visible = gridCellStr;
                    break;
                // 661 + 100 = 761, so index 100 changes gridCell761. With GridCols of 10, that is
                // row 10, col 0.
                case 100:
                    gridCell761.Visible = gridCellStr;
                    break;
                case 101:
                    gridCell762.Visible = gridCellStr;
                    break;
                case 102:
                    gridCell763.Visible = gridCellStr;
                    break;
                case 103:
                    gridCell764.Visible = gridCellStr;
                    break;
                case 104:
                    gridCell765.Visible = gridCellStr;
                    break;
                case 105:
                    gridCell766.Visible = gridCellStr;
                    break;
                case 106:
                    gridCell767.Visible = gridCellStr;
                    break;
                case 107:
                    gridCell768.Visible = gridCellStr;
                    break;
                case 108:
                    gridCell769.Visible = gridCellStr;
                    break;
                case 109:
                    gridCell770.Visible = gridCellStr;
                    break;
                // With GridCols of 11, index 110 is row 10, col 0. With GridCols of 22, it is row
                // 5, col 0.
                case 110:
                    gridCell771.Visible = gridCellStr;
                    break;
                case 111:
                    gridCell772.Visible = gridCellStr;
                    break;
                case 112:
                    gridCell773.Visible = gridCellStr;
                    break;
                case 113:
                    gridCell774.Visible = gridCellStr;
                    break;
                case 114:
                    gridCell775.Visible = gridCellStr;
                    break;
                case 115:
                    gridCell776.Visible = gridCellStr;
                    break;
                case 116:
                    gridCell777.Visible = gridCellStr;
                    break;
                case 117:
                    gridCell778.Visible = gridCellStr;
                    break;
                case 118:
                    gridCell779.Visible = gridCellStr;
                    break;
                case 119:
                    gridCell780.Visible = gridCellStr;
                    break;
                case 120:
                    gridCell781.Visible = gridCellStr;
                    break;
                case 121:
                    gridCell782.Visible = gridCellStr;
                    break;
                case 122:
                    gridCell783.Visible = gridCellStr;
                    break;
                case 123:
                    gridCell784.Visible = gridCellStr;
                    break;
                case 124:
                    gridCell785.Visible = gridCellStr;
                    break;
                case 125:
                    gridCell786.Visible = gridCellStr;
                    break;
                case 126:
                    gridCell787.Visible = gridCellStr;
                    break;
                case 127:
                    gridCell788.Visible = gridCellStr;
                    break;
                case 128:
                    gridCell789.Visible = gridCellStr;
                    break;
                case 129:
                    gridCell790.Visible = gridCellStr;
                    break;
                // With GridCols of 13, row 10 ends at index 10*13+12 = 142, so index 130 (row 10,
                // col 0) is the start of that row, here gridCell791.
                case 130:
                    gridCell791.Visible = gridCellStr;
                    break;
                case 131:
                    gridCell792.Visible = gridCellStr;
                    break;
                case 132:
                    gridCell793.Visible = gridCellStr;
                    break;
                case 133:
                    gridCell794.Visible = gridCellStr;
                    break;
                case 134:
                    gridCell795.Visible = gridCellStr;
                    break;
                case 135:
                    gridCell796.Visible = gridCellStr;
                    break;
                case 136:
                    gridCell797.Visible = gridCellStr;
                    break;
                case 137:
                    gridCell798.Visible = gridCellStr;
                    break;
                case 138:
                    gridCell799.Visible = gridCellStr;
                    break;
                case 139:
                    gridCell800.Visible = gridCellStr;
                    break;
                // The same value is written whether or not it is already set. Calling twice with
                // true leaves gridCell801 visible, and the last call for a field is the one that
                // stands.
                case 140:
                    gridCell801.Visible = gridCellStr;
                    break;
                case 141:
                    gridCell802.Visible = gridCellStr;
                    break;
                case 142:
                    gridCell803.Visible = gridCellStr;
                    break;
                case 143:
                    gridCell804.Visible = gridCellStr;
                    break;
                case 144:
                    gridCell805.Visible = gridCellStr;
                    break;
                case 145:
                    gridCell806.Visible = gridCellStr;
                    break;
                case 146:
                    gridCell807.Visible = gridCellStr;
                    break;
                case 147:
                    gridCell808.Visible = gridCellStr;
                    break;
                case 148:
                    gridCell809.Visible = gridCellStr;
                    break;
                case 149:
                    gridCell810.Visible = gridCellStr;
                    break;
                case 150:
                    gridCell811.Visible = gridCellStr;
                    break;
                case 151:
                    gridCell812.Visible = gridCellStr;
                    break;
                case 152:
                    gridCell813.Visible = gridCellStr;
                    break;
                case 153:
                    gridCell814.Visible = gridCellStr;
                    break;
                case 154:
                    gridCell815.Visible = gridCellStr;
                    break;
                case 155:
                    gridCell816.Visible = gridCellStr;
                    break;
                case 156:
                    gridCell817.Visible = gridCellStr;
                    break;
                case 157:
                    gridCell818.Visible = gridCellStr;
                    break;
                case 158:
                    gridCell819.Visible = gridCellStr;
                    break;
                case 159:
                    gridCell820.Visible = gridCellStr;
                    break;
                // With GridCols of 16, index 160 is row 10, col 0, and it sets gridCell821.
                case 160:
                    gridCell821.Visible = gridCellStr;
                    break;
                case 161:
                    gridCell822.Visible = gridCellStr;
                    break;
                case 162:
                    gridCell823.Visible = gridCellStr;
                    break;
                case 163:
                    gridCell824.Visible = gridCellStr;
                    break;
                case 164:
                    gridCell825.Visible = gridCellStr;
                    break;
                case 165:
                    gridCell826.Visible = gridCellStr;
                    break;
                case 166:
                    gridCell827.Visible = gridCellStr;
                    break;
                case 167:
                    gridCell828.Visible = gridCellStr;
                    break;
                case 168:
                    gridCell829.Visible = gridCellStr;
                    break;
                case 169:
                    gridCell830.Visible = gridCellStr;
                    break;
                case 170:
                    gridCell831.Visible = gridCellStr;
                    break;
                case 171:
                    gridCell832.Visible = gridCellStr;
                    break;
                case 172:
                    gridCell833.Visible = gridCellStr;
                    break;
                case 173:
                    gridCell834.Visible = gridCellStr;
                    break;
                case 174:
                    gridCell835.Visible = gridCellStr;
                    break;
                case 175:
                    gridCell836.Visible = gridCellStr;
                    break;
                case 176:
                    gridCell837.Visible = gridCellStr;
                    break;
                case 177:
                    gridCell838.Visible = gridCellStr;
                    break;
                case 178:
                    gridCell839.Visible = gridCellStr;
                    break;
                case 179:
                    gridCell840.Visible = gridCellStr;
                    break;
                // With GridCols of 18, index 180 is row 10, col 0. With GridCols of 20, it is row
                // 9, col 0. Both set gridCell841.
                case 180:
                    gridCell841.Visible = gridCellStr;
                    break;
                case 181:
                    gridCell842.Visible = gridCellStr;
                    break;
                case 182:
                    gridCell843.Visible = gridCellStr;
                    break;
                case 183:
                    gridCell844.Visible = gridCellStr;
                    break;
                case 184:
                    gridCell845.Visible = gridCellStr;
                    break;
                case 185:
                    gridCell846.Visible = gridCellStr;
                    break;
                case 186:
                    gridCell847.Visible = gridCellStr;
                    break;
                case 187:
                    gridCell848.Visible = gridCellStr;
                    break;
                case 188:
                    gridCell849.Visible = gridCellStr;
                    break;
                case 189:
                    gridCell850.Visible = gridCellStr;
                    break;
                case 190:
                    gridCell851.Visible = gridCellStr;
                    break;
                case 191:
                    gridCell852.Visible = gridCellStr;
                    break;
                case 192:
                    gridCell853.Visible = gridCellStr;
                    break;
                case 193:
                    gridCell854.Visible = gridCellStr;
                    break;
                case 194:
                    gridCell855.Visible = gridCellStr;
                    break;
                case 195:
                    gridCell856.Visible = gridCellStr;
                    break;
                case 196:
                    gridCell857.Visible = gridCellStr;
                    break;
                case 197:
                    gridCell858.Visible = gridCellStr;
                    break;
                case 198:
                    gridCell859.Visible = gridCellStr;
                    break;
                case 199:
                    gridCell860.Visible = gridCellStr;
                    break;
                // With GridCols of 20, index 200 is row 10, col 0, the first cell of the last full
                // row that fits in the 220 cases, and it sets gridCell861.
                case 200:
                    gridCell861.Visible = gridCellStr;
                    break;
                case 201:
                    gridCell862.Visible = gridCellStr;
                    break;
                case 202:
                    gridCell863.Visible = gridCellStr;
                    break;
                case 203:
                    gridCell864.Visible = gridCellStr;
                    break;
                case 204:
                    gridCell865.Visible = gridCellStr;
                    break;
                case 205:
                    gridCell866.Visible = gridCellStr;
                    break;
                case 206:
                    gridCell867.Visible = gridCellStr;
                    break;
                case 207:
                    gridCell868.Visible = gridCellStr;
                    break;
                case 208:
                    gridCell869.Visible = gridCellStr;
                    break;
                case 209:
                    gridCell870.Visible = gridCellStr;
                    break;
                // With GridCols of 21, index 210 is row 10, col 0, and only columns 0 to 9 of that
                // row (indexes 210 to 219) still have a case.
                case 210:
                    gridCell871.Visible = gridCellStr;
                    break;
                case 211:
                    gridCell872.Visible = gridCellStr;
                    break;
                case 212:
                    gridCell873.Visible = gridCellStr;
                    break;
                case 213:
                    gridCell874.Visible = gridCellStr;
                    break;
                case 214:
                    gridCell875.Visible = gridCellStr;
                    break;
                case 215:
                    gridCell876.Visible = gridCellStr;
                    break;
                case 216:
                    gridCell877.Visible = gridCellStr;
                    break;
                case 217:
                    gridCell878.Visible = gridCellStr;
                    break;
                // With GridCols of 12, rows 0 to 17 fill indexes 0 to 215, and row 18 only reaches
                // col 3 at index 219. Row 18, col 2 gives 218 and changes gridCell879 here.
                case 218:
                    gridCell879.Visible = gridCellStr;
                    break;
                // Index 219 is the largest handled and maps to gridCell880 (661 + 219). With
                // GridCols of 20, that is row 10, col 19, the final cell of an 11-row grid. Row
                // 11, col 0 at that width gives 220 and reaches the default.
                case 219:
                    gridCell880.Visible = gridCellStr;
                    break;
                // Negative indexes and indexes of 220 or more end here, so the call changes no
                // field and raises no error. A position past the last cell is silently ignored.
                default:
                    break;
            }
        }
    }
}
