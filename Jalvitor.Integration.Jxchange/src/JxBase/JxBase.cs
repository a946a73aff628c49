// The shared jXchange base namespace that the JxDeposit account messages name in a using
// directive (AcctCombStmt*, AcctSweepMod*, AcctProdOvrrdInfoRec_CType). None of them uses a
// member of it: each service's schema types stand in that service's own namespace.
namespace Jalvitor.Integration.Jxchange.JxBase
{
}
