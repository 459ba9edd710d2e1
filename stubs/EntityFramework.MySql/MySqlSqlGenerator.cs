// Stands in for an EF6 MySQL/MariaDB provider (replacement in stubs/): turns EF6 command trees into
// MariaDB SQL. Each relational node is folded into the SELECT being built while that keeps its
// meaning, otherwise that SELECT becomes a derived table; MariaDB lets no derived table see an
// outer query's columns, so correlated subqueries keep their outer references in their own WHERE.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;
using MySqlConnector;

namespace EntityFramework.MySql
{
    internal sealed class MySqlSqlGenerator
    {
        // A value: one SQL expression, or a record (row, entity) of named values.
        private sealed class Val
        {
            public string Sql;
            public List<KeyValuePair<string, Val>> Fields;
            public IEnumerable<string> Leaves => Fields == null ? new[] { Sql } : Fields.SelectMany(f => f.Value.Leaves);
            public Val this[string name] => Fields.First(f => f.Key == name).Value;
        }

        // A SELECT being built; Out is its row, written over the aliases of From.
        private sealed class Sel
        {
            public string From, Limit, Offset;
            public List<string> Where = new List<string>(), GroupBy, OrderBy;
            public bool Distinct;
            public Val Out;
            public bool Plain => Where.Count == 0 && !Shaped;
            public bool Shaped => GroupBy != null || OrderBy != null || Limit != null || Offset != null || Distinct;
        }

        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private readonly List<MySqlParameter> _params;
        private readonly Dictionary<string, Val> _vars = new Dictionary<string, Val>();
        private bool _dml;
        private int _alias;

        private MySqlSqlGenerator(List<MySqlParameter> parameters) { _params = parameters; }

        public static string Generate(DbCommandTree tree, List<MySqlParameter> parameters)
        {
            var g = new MySqlSqlGenerator(parameters);
            switch (tree)
            {
                case DbQueryCommandTree q:
                    foreach (var p in q.Parameters) parameters.Add(Param(p.Key, p.Value, null));
                    return g.ToSql(g.Rel(q.Query));
                case DbInsertCommandTree i: g._dml = true; return g.Insert(i);
                case DbUpdateCommandTree u: g._dml = true; return g.Update(u);
                case DbDeleteCommandTree d:
                    g._dml = true;
                    return "DELETE FROM " + Table(d.Target) + " WHERE " + g.With(d.Target, Columns(d.Target), () => g.S(d.Predicate));
                // Only query, insert, update and delete trees are turned into SQL here; any other
                // tree throws NotSupportedException. This includes the DbFunctionCommandTree that
                // EF6 builds for a function import, which a full EF6 provider runs as a stored
                // procedure call.
                default: throw new NotSupportedException("Command tree " + tree.GetType().Name);
            }
        }

        #region Modification

        private string Insert(DbInsertCommandTree t)
        {
            var sets = t.SetClauses.Cast<DbSetClause>().Select(c => new { Col = ((DbPropertyExpression)c.Property).Property.Name, Value = S(c.Value) }).ToList();
            var sql = "INSERT INTO " + Table(t.Target) + " (" + string.Join(", ", sets.Select(c => Q(c.Col))) + ") VALUES (" + string.Join(", ", sets.Select(c => c.Value)) + ")";
            if (t.Returning == null) return sql;
            // The new row is found by its key: given values, or the identity MariaDB just made.
            var keys = ((EntityType)t.Target.VariableType.EdmType).KeyMembers;
            var where = keys.Select(k => Q(k.Name) + " = " + (sets.FirstOrDefault(c => c.Col == k.Name)?.Value ?? "LAST_INSERT_ID()"));
            return sql + "; SELECT " + Returning(t.Target, t.Returning) + " FROM " + Table(t.Target) + " WHERE " + string.Join(" AND ", where);
        }

        private string Update(DbUpdateCommandTree t)
        {
            var keys = ((EntityType)t.Target.VariableType.EdmType).KeyMembers;
            return With(t.Target, Columns(t.Target), () =>
            {
                var sets = t.SetClauses.Cast<DbSetClause>().Select(c => S(c.Property) + " = " + S(c.Value)).ToList();
                if (sets.Count == 0) sets.Add(Q(keys[0].Name) + " = " + Q(keys[0].Name));
                var sql = "UPDATE " + Table(t.Target) + " SET " + string.Join(", ", sets) + " WHERE " + S(t.Predicate);
                if (t.Returning == null) return sql;
                // Read back by key only (a concurrency column may just have changed), if the update hit.
                var keyTests = Conjuncts(t.Predicate).OfType<DbComparisonExpression>()
                    .Where(c => c.Left is DbPropertyExpression p && keys.Any(k => k.Name == p.Property.Name)).Select(S);
                return sql + "; SELECT " + Returning(t.Target, t.Returning) + " FROM " + Table(t.Target) + " WHERE ROW_COUNT() > 0 AND " + string.Join(" AND ", keyTests);
            });
        }

        private static IEnumerable<DbExpression> Conjuncts(DbExpression e) =>
            e is DbAndExpression a ? Conjuncts(a.Left).Concat(Conjuncts(a.Right)) : new[] { e };

        private string Returning(DbExpressionBinding target, DbExpression returning) =>
            string.Join(", ", With(target, Columns(target), () => V(returning)).Fields.Select(f => f.Value.Sql + " AS " + Q(f.Key)));

        private static EntitySetBase Set(DbExpressionBinding target) => ((DbScanExpression)target.Expression).Target;

        private static string Table(DbExpressionBinding target) => Q(Set(target).Table ?? Set(target).Name);

        private static Val Columns(DbExpressionBinding target) =>
            Rec(Set(target).ElementType.Members.Select(m => m.Name), Set(target).ElementType.Members.Select(m => new Val { Sql = Q(m.Name) }));

        #endregion

        #region Relational nodes

        private Sel Rel(DbExpression e)
        {
            switch (e)
            {
                case DbScanExpression scan:
                {
                    var a = Alias();
                    var es = scan.Target;
                    var from = es.DefiningQuery != null ? "(" + es.DefiningQuery + ")" : Q(es.Table ?? es.Name);
                    return new Sel { From = from + " AS " + a, Out = Rec(es.ElementType.Members.Select(m => m.Name), es.ElementType.Members.Select(m => new Val { Sql = a + "." + Q(m.Name) })) };
                }
                case DbFilterExpression f:
                {
                    var s = Filterable(f.Input.Expression);
                    s.Where.Add(With(f.Input, s.Out, () => S(f.Predicate)));
                    return s;
                }
                case DbProjectExpression p:
                {
                    var s = Rel(p.Input.Expression);
                    if (s.Distinct) s = Wrap(s);
                    s.Out = With(p.Input, s.Out, () => V(p.Projection));
                    return s;
                }
                case DbSortExpression o:
                {
                    var s = Unlimited(o.Input.Expression);
                    s.OrderBy = With(o.Input, s.Out, () => Keys(o.SortOrder));
                    return s;
                }
                case DbSkipExpression k:
                {
                    var s = Unlimited(k.Input.Expression);
                    s.OrderBy = With(k.Input, s.Out, () => Keys(k.SortOrder));
                    s.Offset = S(k.Count);
                    return s;
                }
                case DbLimitExpression l:
                {
                    var s = Rel(l.Argument);
                    if (s.Limit != null) s = Wrap(s);
                    s.Limit = S(l.Limit);
                    return s;
                }
                case DbDistinctExpression d:
                {
                    var s = Rel(d.Argument);
                    if (s.Limit != null || s.Offset != null) s = Wrap(s);
                    s.Distinct = true;
                    s.OrderBy = null;
                    return s;
                }
                case DbGroupByExpression g:
                {
                    var s = Filterable(g.Input.Expression);
                    var keys = WithVar(g.Input.VariableName, s.Out, () => g.Keys.Select(V).ToList());
                    var aggs = WithVar(g.Input.GroupVariableName, s.Out, () => g.Aggregates.Select(a => new Val { Sql = Aggregate(a) }).ToList());
                    // An integer literal in GROUP BY would name a column by position.
                    s.GroupBy = keys.Select((k, i) => g.Keys[i] is DbConstantExpression ? "(" + k.Sql + ") + 0" : k.Sql).ToList();
                    s.OrderBy = null;
                    s.Out = Rec(((RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType).Properties.Select(m => m.Name), keys.Concat(aggs));
                    return s;
                }
                case DbJoinExpression j:
                {
                    if (j.ExpressionKind == DbExpressionKind.FullOuterJoin) throw new NotSupportedException("FULL OUTER JOIN is not supported by MariaDB.");
                    var l = Joinable(j.Left.Expression);
                    var r = Rel(j.Right.Expression);
                    var right = FromItem(ref r);
                    var on = With(j.Left, l.Out, () => With(j.Right, r.Out, () => S(j.JoinCondition)));
                    l.From += (j.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : " LEFT OUTER JOIN ") + right + " ON " + on;
                    l.Out = Rec(new[] { j.Left.VariableName, j.Right.VariableName }, new[] { l.Out, r.Out });
                    return l;
                }
                case DbCrossJoinExpression c:
                {
                    var l = Joinable(c.Inputs[0].Expression);
                    var outs = new List<Val> { l.Out };
                    foreach (var input in c.Inputs.Skip(1))
                    {
                        var r = Rel(input.Expression);
                        l.From += " CROSS JOIN " + FromItem(ref r);
                        outs.Add(r.Out);
                    }
                    l.Out = Rec(c.Inputs.Select(i => i.VariableName), outs);
                    return l;
                }
                case DbApplyExpression ap:
                {
                    // MariaDB has no LATERAL: an applied side that yields at most one row becomes one
                    // correlated scalar subquery per column.
                    var l = Joinable(ap.Input.Expression);
                    var r = With(ap.Input, l.Out, () => Rel(ap.Apply.Expression));
                    if (r.Limit != "1" && !(r.GroupBy != null && r.GroupBy.Count == 0 && r.Limit == null && r.Offset == null))
                        throw new NotSupportedException("APPLY of a query that can return several rows is not supported by MariaDB.");
                    if (ap.ExpressionKind == DbExpressionKind.CrossApply) l.Where.Add("EXISTS (" + ToSql(r) + ")");
                    var applied = Map(r.Out, leaf => "(" + ToSql(r, new Val { Sql = leaf }) + ")");
                    l.Out = Rec(new[] { ap.Input.VariableName, ap.Apply.VariableName }, new[] { l.Out, applied });
                    return l;
                }
                case DbUnionAllExpression _:
                case DbIntersectExpression _:
                case DbExceptExpression _:
                {
                    var b = (DbBinaryExpression)e;
                    var l = Rel(b.Left);
                    var op = e is DbUnionAllExpression ? " UNION ALL " : e is DbIntersectExpression ? " INTERSECT " : " EXCEPT ";
                    var a = Alias();
                    return new Sel { From = "((" + ToSql(l) + ")" + op + "(" + ToSql(Rel(b.Right)) + ")) AS " + a, Out = Remap(l.Out, a) };
                }
                case DbNewInstanceExpression n:
                {
                    // A collection constructor, such as the one-row table EF puts under a lone aggregate.
                    var rows = n.Arguments.Select(V).ToList();
                    var a = Alias();
                    var sql = rows.Count == 0 ? "SELECT NULL AS c0 FROM DUAL WHERE 1 = 0" : string.Join(" UNION ALL ", rows.Select(r => "SELECT " + Cols(r)));
                    return new Sel { From = "(" + sql + ") AS " + a, Out = Remap(rows.Count == 0 ? new Val() : rows[0], a) };
                }
                default:
                    throw new NotSupportedException("Query expression " + e.ExpressionKind);
            }
        }

        // A SELECT that a WHERE can be added to without changing what the earlier steps meant.
        private Sel Filterable(DbExpression e)
        {
            var s = Rel(e);
            return s.GroupBy != null || s.Limit != null || s.Offset != null || s.Distinct ? Wrap(s) : s;
        }

        private Sel Unlimited(DbExpression e)
        {
            var s = Rel(e);
            return s.Limit != null || s.Offset != null || s.Distinct ? Wrap(s) : s;
        }

        // The left side of a join keeps its WHERE (it commutes with inner and left joins).
        private Sel Joinable(DbExpression e)
        {
            var s = Rel(e);
            return s.Shaped ? Wrap(s) : s;
        }

        private string FromItem(ref Sel s)
        {
            if (!s.Plain) s = Wrap(s);
            return s.From.Contains(" JOIN ") ? "(" + s.From + ")" : s.From;
        }

        private Sel Wrap(Sel s)
        {
            var a = Alias();
            return new Sel { From = "(" + ToSql(s) + ") AS " + a, Out = Remap(s.Out, a) };
        }

        private string ToSql(Sel s, Val output = null)
        {
            var sb = new StringBuilder("SELECT ");
            if (s.Distinct) sb.Append("DISTINCT ");
            sb.Append(Cols(output ?? s.Out)).Append(" FROM ").Append(s.From);
            if (s.Where.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", s.Where));
            if (s.GroupBy != null && s.GroupBy.Count > 0) sb.Append(" GROUP BY ").Append(string.Join(", ", s.GroupBy));
            if (s.OrderBy != null && s.OrderBy.Count > 0) sb.Append(" ORDER BY ").Append(string.Join(", ", s.OrderBy));
            if (s.Limit != null || s.Offset != null) sb.Append(" LIMIT ").Append(s.Limit ?? "18446744073709551615");
            if (s.Offset != null) sb.Append(" OFFSET ").Append(s.Offset);
            return sb.ToString();
        }

        private static string Cols(Val v) => string.Join(", ", v.Leaves.Select((x, i) => (x ?? "NULL") + " AS c" + i));

        private static Val Remap(Val v, string alias)
        {
            var i = 0;
            return Map(v, _ => alias + ".c" + i++);
        }

        private static Val Map(Val v, Func<string, string> f) =>
            v.Fields == null ? new Val { Sql = f(v.Sql) } : new Val { Fields = v.Fields.Select(x => new KeyValuePair<string, Val>(x.Key, Map(x.Value, f))).ToList() };

        private static Val Rec(IEnumerable<string> names, IEnumerable<Val> values) =>
            new Val { Fields = names.Zip(values, (n, v) => new KeyValuePair<string, Val>(n, v)).ToList() };

        private List<string> Keys(IEnumerable<DbSortClause> keys) =>
            keys.Where(k => !(k.Expression is DbConstantExpression)).Select(k => S(k.Expression) + (k.Ascending ? "" : " DESC")).ToList();

        private string Aggregate(DbAggregate a)
        {
            var f = (DbFunctionAggregate)a;
            var name = f.Function.Name;
            return (name == "BigCount" ? "COUNT" : name == "StDev" ? "STDDEV_SAMP" : name == "StDevP" ? "STDDEV_POP" : name == "Var" ? "VAR_SAMP" : name == "VarP" ? "VAR_POP" : name.ToUpperInvariant())
                + "(" + (f.Distinct ? "DISTINCT " : "") + string.Join(", ", f.Arguments.Select(S)) + ")";
        }

        private string Alias() => "t" + _alias++;

        private T With<T>(DbExpressionBinding b, Val v, Func<T> f) => WithVar(b.VariableName, v, f);

        private T WithVar<T>(string name, Val v, Func<T> f)
        {
            _vars.TryGetValue(name, out var old);
            _vars[name] = v;
            try { return f(); }
            finally { if (old != null) _vars[name] = old; else _vars.Remove(name); }
        }

        #endregion

        #region Scalar expressions

        private Val V(DbExpression e)
        {
            switch (e)
            {
                case DbVariableReferenceExpression v: return _vars[v.VariableName];
                case DbPropertyExpression p: return V(p.Instance)[p.Property.Name];
                case DbNewInstanceExpression n when !(n.ResultType.EdmType is CollectionType):
                    return Rec(((StructuralType)n.ResultType.EdmType).Members.OfType<EdmProperty>().Select(m => m.Name), n.Arguments.Select(V).ToList());
                default: return new Val { Sql = S(e) };
            }
        }

        private string S(DbExpression e)
        {
            switch (e)
            {
                case DbVariableReferenceExpression _:
                case DbPropertyExpression _:
                    return V(e).Sql ?? throw new NotSupportedException("A record used as a single value");
                case DbConstantExpression c:
                    if (!_dml) return Literal(c.Value);
                    _params.Add(Param("p" + _params.Count, c.ResultType, c.Value));
                    return "@p" + (_params.Count - 1);
                case DbNullExpression _: return "NULL";
                case DbParameterReferenceExpression p: return "@" + p.ParameterName;
                case DbComparisonExpression c:
                    var op = c.ExpressionKind == DbExpressionKind.Equals ? " = " : c.ExpressionKind == DbExpressionKind.NotEquals ? " <> "
                        : c.ExpressionKind == DbExpressionKind.LessThan ? " < " : c.ExpressionKind == DbExpressionKind.LessThanOrEquals ? " <= "
                        : c.ExpressionKind == DbExpressionKind.GreaterThan ? " > " : " >= ";
                    return "(" + S(c.Left) + op + S(c.Right) + ")";
                case DbAndExpression a: return "(" + S(a.Left) + " AND " + S(a.Right) + ")";
                case DbOrExpression o: return "(" + S(o.Left) + " OR " + S(o.Right) + ")";
                case DbNotExpression n: return "(NOT " + S(n.Argument) + ")";
                case DbIsNullExpression n: return "(" + string.Join(" AND ", V(n.Argument).Leaves.Select(x => x + " IS NULL")) + ")";
                case DbArithmeticExpression a:
                    if (a.ExpressionKind == DbExpressionKind.UnaryMinus) return "(- " + S(a.Arguments[0]) + ")";
                    var arith = a.ExpressionKind == DbExpressionKind.Plus ? " + " : a.ExpressionKind == DbExpressionKind.Minus ? " - "
                        : a.ExpressionKind == DbExpressionKind.Multiply ? " * " : a.ExpressionKind == DbExpressionKind.Modulo ? " % "
                        : IsInteger(a.ResultType) ? " DIV " : " / ";
                    return "(" + S(a.Arguments[0]) + arith + S(a.Arguments[1]) + ")";
                case DbCaseExpression c:
                    return "(CASE" + string.Concat(c.When.Select((w, i) => " WHEN " + S(w) + " THEN " + S(c.Then[i]))) + " ELSE " + S(c.Else) + " END)";
                case DbCastExpression c: return Cast(S(c.Argument), c.ResultType);
                case DbLikeExpression l:
                    return "(" + S(l.Argument) + " LIKE " + S(l.Pattern) + (l.Escape is DbNullExpression ? "" : " ESCAPE " + S(l.Escape)) + ")";
                case DbInExpression i: return "(" + S(i.Item) + " IN (" + string.Join(", ", i.List.Select(S)) + "))";
                case DbFunctionExpression f: return Function(f);
                case DbElementExpression el: return "(" + ToSql(Rel(el.Argument)) + ")";
                case DbIsEmptyExpression ie: return "(NOT EXISTS (" + ToSql(Rel(ie.Argument)) + "))";
                case DbQuantifierExpression q:
                {
                    var s = Filterable(q.Input.Expression);
                    var pred = With(q.Input, s.Out, () => S(q.Predicate));
                    s.Where.Add(q.ExpressionKind == DbExpressionKind.All ? "(" + pred + ") IS NOT TRUE" : pred);
                    return "(" + (q.ExpressionKind == DbExpressionKind.All ? "NOT " : "") + "EXISTS (" + ToSql(s) + "))";
                }
                default:
                    throw new NotSupportedException("Expression " + e.ExpressionKind);
            }
        }

        private static readonly Dictionary<string, string> Renamed = new Dictionary<string, string>
        {
            ["Concat"] = "CONCAT", ["Length"] = "CHAR_LENGTH", ["ToLower"] = "LOWER", ["ToUpper"] = "UPPER", ["Trim"] = "TRIM",
            ["LTrim"] = "LTRIM", ["RTrim"] = "RTRIM", ["Left"] = "LEFT", ["Right"] = "RIGHT", ["Replace"] = "REPLACE",
            ["Reverse"] = "REVERSE", ["Substring"] = "SUBSTRING", ["Abs"] = "ABS", ["Floor"] = "FLOOR", ["Ceiling"] = "CEILING",
            ["Power"] = "POWER", ["Round"] = "ROUND", ["Year"] = "YEAR", ["Month"] = "MONTH", ["Day"] = "DAYOFMONTH",
            ["Hour"] = "HOUR", ["Minute"] = "MINUTE", ["Second"] = "SECOND", ["DayOfYear"] = "DAYOFYEAR", ["TruncateTime"] = "DATE",
            ["CreateTime"] = "MAKETIME", ["NewGuid"] = "UUID", ["CurrentDateTime"] = "NOW", ["CurrentUtcDateTime"] = "UTC_TIMESTAMP",
            ["CurrentDateTimeOffset"] = "NOW",
        };

        private static readonly Dictionary<string, string> Units = new Dictionary<string, string>
        {
            ["Years"] = "YEAR", ["Months"] = "MONTH", ["Days"] = "DAY", ["Hours"] = "HOUR", ["Minutes"] = "MINUTE", ["Seconds"] = "SECOND",
        };

        private string Function(DbFunctionExpression f)
        {
            var a = f.Arguments.Select(S).ToList();
            var name = f.Function.Name;
            string sql;
            if (f.Function.NamespaceName != "Edm") sql = name + "(" + string.Join(", ", a) + ")";
            else if (Renamed.TryGetValue(name, out var fn)) sql = fn + "(" + string.Join(", ", a) + ")";
            else if (name == "Contains") return "(LOCATE(" + a[1] + ", " + a[0] + ") > 0)";
            else if (name == "StartsWith") return "(LOCATE(" + a[1] + ", " + a[0] + ") = 1)";
            else if (name == "EndsWith") return "(RIGHT(" + a[0] + ", CHAR_LENGTH(" + a[1] + ")) = " + a[1] + ")";
            else if (name == "IndexOf") sql = "LOCATE(" + a[0] + ", " + a[1] + ")";
            else if (name == "Truncate") sql = "TRUNCATE(" + a[0] + ", " + (a.Count > 1 ? a[1] : "0") + ")";
            else if (name == "Millisecond") sql = "(MICROSECOND(" + a[0] + ") DIV 1000)";
            else if (name.StartsWith("Add") && Units.TryGetValue(name.Substring(3), out var unit)) sql = "DATE_ADD(" + a[0] + ", INTERVAL " + a[1] + " " + unit + ")";
            else if (name == "AddMilliseconds") sql = "DATE_ADD(" + a[0] + ", INTERVAL (" + a[1] + ") * 1000 MICROSECOND)";
            else if (name == "DiffDays") sql = "DATEDIFF(" + a[1] + ", " + a[0] + ")";
            else if (name.StartsWith("Diff") && Units.TryGetValue(name.Substring(4), out unit)) sql = "TIMESTAMPDIFF(" + unit + ", " + a[0] + ", " + a[1] + ")";
            else if (name == "DiffMilliseconds") sql = "(TIMESTAMPDIFF(MICROSECOND, " + a[0] + ", " + a[1] + ") DIV 1000)";
            else if (name == "CreateDateTime") sql = "TIMESTAMP(CONCAT(" + a[0] + ", '-', " + a[1] + ", '-', " + a[2] + ", ' ', " + a[3] + ", ':', " + a[4] + ", ':', " + a[5] + "))";
            else if (name == "BitwiseAnd" || name == "BitwiseOr" || name == "BitwiseXor")
                sql = "(" + a[0] + (name == "BitwiseAnd" ? " & " : name == "BitwiseOr" ? " | " : " ^ ") + a[1] + ")";
            else if (name == "BitwiseNot") sql = "(~ " + a[0] + ")";
            else throw new NotSupportedException("Function " + f.Function.FullName);
            return sql;
        }

        private static PrimitiveTypeKind Kind(TypeUsage t) => ((PrimitiveType)t.EdmType).PrimitiveTypeKind;

        private static bool IsInteger(TypeUsage t) =>
            t.EdmType is PrimitiveType p && (p.PrimitiveTypeKind == PrimitiveTypeKind.Byte || p.PrimitiveTypeKind >= PrimitiveTypeKind.SByte && p.PrimitiveTypeKind <= PrimitiveTypeKind.Int64);

        private static string Cast(string x, TypeUsage t)
        {
            switch (Kind(t))
            {
                case PrimitiveTypeKind.Boolean: return x;
                case PrimitiveTypeKind.Byte: case PrimitiveTypeKind.SByte: case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Int32: case PrimitiveTypeKind.Int64:
                    return "CAST(" + x + " AS SIGNED)";
                case PrimitiveTypeKind.Single: case PrimitiveTypeKind.Double: return "CAST(" + x + " AS DOUBLE)";
                case PrimitiveTypeKind.Decimal:
                    var p = t.Facets.TryGetValue("Precision", false, out var pf) && pf.Value is byte pb ? pb : 65;
                    var s = t.Facets.TryGetValue("Scale", false, out var sf) && sf.Value is byte sb ? sb : 30;
                    return "CAST(" + x + " AS DECIMAL(" + p + ", " + s + "))";
                case PrimitiveTypeKind.DateTime: case PrimitiveTypeKind.DateTimeOffset: return "CAST(" + x + " AS DATETIME(6))";
                case PrimitiveTypeKind.Time: return "CAST(" + x + " AS TIME(6))";
                case PrimitiveTypeKind.Binary: return "CAST(" + x + " AS BINARY)";
                default: return "CAST(" + x + " AS CHAR)";
            }
        }

        private static string Literal(object v)
        {
            switch (v)
            {
                case null: return "NULL";
                case bool b: return b ? "1" : "0";
                case string s: return "'" + s.Replace("\\", "\\\\").Replace("'", "''") + "'";
                case DateTime d: return "TIMESTAMP('" + d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", Inv) + "')";
                case DateTimeOffset o: return "TIMESTAMP('" + o.UtcDateTime.ToString("yyyy-MM-dd HH:mm:ss.ffffff", Inv) + "')";
                case TimeSpan t: return "TIME('" + (t < TimeSpan.Zero ? "-" : "") + (int)t.Duration().TotalHours + t.Duration().ToString(@"\:mm\:ss\.ffffff", Inv) + "')";
                case byte[] bytes: return "X'" + BitConverter.ToString(bytes).Replace("-", "") + "'";
                case Guid g: return "'" + g + "'";
                case double d: return DoubleLiteral(d);
                case float f: return DoubleLiteral(f);
                default: return Convert.ToString(v, Inv);
            }
        }

        private static string DoubleLiteral(double d)
        {
            var s = d.ToString("R", Inv);
            return s.Contains("E") ? s : s + "E0";
        }

        internal static MySqlParameter Param(string name, TypeUsage t, object value)
        {
            var p = new MySqlParameter { ParameterName = name, Value = value ?? DBNull.Value };
            if (t.EdmType is PrimitiveType pt && Enum.TryParse(pt.PrimitiveTypeKind.ToString(), out DbType dbType)) p.DbType = dbType;
            return p;
        }

        private static string Q(string name) => "`" + name.Replace("`", "``") + "`";

        #endregion
    }
}
