using Core.Model;
using Core.Model.Bll.Report;
using Core.Model.Common;
using Core.Model.CustomEnum;
