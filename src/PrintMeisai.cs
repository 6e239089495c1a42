/*
 * Print classes for four forms with detail tables. Each adds one DrawMeisai that draws the rows of
 * its own table, ten per page, and DrawMeisai works out how many pages those rows need.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// 明細のある帳票：明細テーブルを行ごとに印刷する
    /// </summary>
    class DrawMeisai : DrawClass
    {
        public DrawMeisai(string id_, string table_, int pagerows_, DataManager dm_)
            : base(id_, PrintShohi.PRINTDATADLL, dm_)
        {
            this.DataRows = new DataRow[1][];
            // All rows, with no filter, ordered by VIEWIDX.
            this.DataRows[0] = dm_.T.Tables[table_].Select("", "VIEWIDX");
            int maxrows = this.DataRows[0].Length;
            // Ceiling of rows over rows per page, with at least one page: 23 rows at 10 gives 2
            // with remainder 3, so 3 pages; 20 rows give 2; 0 rows give 1.
            this.MaxPageNo = (maxrows <= pagerows_) ?
                1 : maxrows % pagerows_ == 0 ? maxrows / pagerows_ : maxrows / pagerows_ + 1;
        }
    }

    class PrintM00381 : PrintClass
    {
        public PrintM00381(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawMeisai(id_, "M003811", 10, dm_));
        }
    }

    class PrintM00382 : PrintClass
    {
        public PrintM00382(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawMeisai(id_, "M003821", 10, dm_));
        }
    }

    class PrintM00391 : PrintClass
    {
        public PrintM00391(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawMeisai(id_, "M003911", 10, dm_));
        }
    }

    class PrintH06000 : PrintClass
    {
        public PrintH06000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawMeisai(id_, "H060001", 10, dm_));
        }
    }
}
