// Stand-in for an Entity Framework 6 provider for MariaDB, which no registry here serves:
// writes MariaDB SQL for the query, insert, update and delete command trees that the program's
// LINQ queries and SaveChanges produce.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using MySqlConnector;

namespace MariaDbEF6
{
    internal class SqlGenerator
    {
        /// <summary>
        /// How a bound variable's members are reached: the columns of a table or derived table
        /// (nested members flattened as "member_column"), or the members of a join row.
        /// </summary>
        private class Symbol
        {
            public string Alias;
            public string Prefix = "";
            public Dictionary<string, Symbol> Members;

            public object Member(EdmMember member)
            {
                if (Members != null)
                {
                    return Members[member.Name];
                }
                if (member.TypeUsage.EdmType is PrimitiveType)
                {
                    return (Alias == null ? "" : Quote(Alias) + ".") + Quote(Prefix + member.Name);
                }
                return new Symbol { Alias = Alias, Prefix = Prefix + member.Name + "_" };
            }
        }

        /// <summary>
        /// One SELECT statement under construction; Element says how its current row is reached
        /// before a projection is applied.
        /// </summary>
        private class Select
        {
            public string From;
            public List<string> Where = new List<string>();
            public string Columns;
            public string OrderBy;
            public string Limit;
            public Symbol Element;
            public TypeUsage ElementType;

            public bool IsPlain
            {
                get { return Where.Count == 0 && Columns == null && OrderBy == null && Limit == null; }
            }
        }

        private readonly MySqlCommand command;
        private readonly Dictionary<string, Symbol> scope = new Dictionary<string, Symbol>();
        private bool constantsAsParameters;

        public SqlGenerator(MySqlCommand command)
        {
            this.command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            if (tree is DbQueryCommandTree)
            {
                return Render(Translate(((DbQueryCommandTree)tree).Query, "Top"));
            }
            constantsAsParameters = true;
            if (tree is DbInsertCommandTree)
            {
                return Insert((DbInsertCommandTree)tree);
            }
            if (tree is DbUpdateCommandTree)
            {
                return Update((DbUpdateCommandTree)tree);
            }
            if (tree is DbDeleteCommandTree)
            {
                var delete = (DbDeleteCommandTree)tree;
                return "DELETE FROM " + Target(delete.Target) + " WHERE " + Expr(delete.Predicate);
            }
            throw new NotSupportedException(tree.GetType().Name);
        }

        // ---------- insert, update, delete ----------

        private string Target(DbExpressionBinding target)
        {
            scope[target.VariableName] = new Symbol();
            return Table(((DbScanExpression)target.Expression).Target);
        }

        private string Insert(DbInsertCommandTree tree)
        {
            string table = Target(tree.Target);
            var columns = tree.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name));
            var values = tree.SetClauses.Cast<DbSetClause>().Select(c => Expr(c.Value));
            string sql = "INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
            if (tree.Returning != null)
            {
                // The store-generated key is the identity value just inserted.
                var set = ((DbScanExpression)tree.Target.Expression).Target;
                scope[tree.Target.VariableName] = new Symbol { Alias = "t" };
                sql += "; SELECT " + Projection(tree.Returning) + " FROM " + table + " AS `t` WHERE "
                    + string.Join(" AND ", set.ElementType.KeyMembers.Select(k => "`t`." + Quote(k.Name) + " = LAST_INSERT_ID()"));
            }
            return sql;
        }

        private string Update(DbUpdateCommandTree tree)
        {
            string table = Target(tree.Target);
            var sets = tree.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Expr(c.Value));
            return "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + Expr(tree.Predicate);
        }

        // ---------- relational expressions ----------

        private static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        private static string Table(EntitySetBase set)
        {
            var entitySet = set as EntitySet;
            return Quote(entitySet != null && entitySet.Table != null ? entitySet.Table : set.Name);
        }

        private static TypeUsage ElementOf(DbExpression e)
        {
            return ((CollectionType)e.ResultType.EdmType).TypeUsage;
        }

        /// <summary>
        /// Puts a finished statement inside a new one as a derived table.
        /// </summary>
        private Select Wrap(Select inner, string alias)
        {
            return new Select
            {
                From = "(" + Render(inner) + ") AS " + Quote(alias),
                Element = new Symbol { Alias = alias },
                ElementType = inner.ElementType
            };
        }

        private Select Input(DbExpressionBinding binding, Func<Select, bool> mustWrap)
        {
            var select = Translate(binding.Expression, binding.VariableName);
            if (mustWrap(select))
            {
                select = Wrap(select, binding.VariableName);
            }
            scope[binding.VariableName] = select.Element;
            return select;
        }

        private Select Translate(DbExpression e, string alias)
        {
            var select = TranslateRelational(e, alias);
            select.ElementType = ElementOf(e);
            return select;
        }

        /// <summary>
        /// Only scan, filter, project, sort, limit, inner join, left outer join and group-by trees
        /// are translated. Any other kind, such as Skip, Distinct, cross join or a set operation,
        /// throws NotSupportedException here, where a complete EF6 provider writes SQL for it.
        /// </summary>
        private Select TranslateRelational(DbExpression e, string alias)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return new Select { From = Table(((DbScanExpression)e).Target) + " AS " + Quote(alias), Element = new Symbol { Alias = alias } };

                case DbExpressionKind.Filter:
                {
                    var filter = (DbFilterExpression)e;
                    var select = Input(filter.Input, s => s.Columns != null || s.Limit != null);
                    select.Where.Add(Expr(filter.Predicate));
                    return select;
                }

                case DbExpressionKind.Project:
                {
                    var project = (DbProjectExpression)e;
                    var select = Input(project.Input, s => s.Columns != null);
                    select.Columns = Projection(project.Projection);
                    return select;
                }

                case DbExpressionKind.Sort:
                {
                    var sort = (DbSortExpression)e;
                    var select = Input(sort.Input, s => s.Columns != null || s.Limit != null);
                    select.OrderBy = string.Join(", ", sort.SortOrder.Select(k => Expr(k.Expression) + (k.Ascending ? " ASC" : " DESC")));
                    return select;
                }

                case DbExpressionKind.Limit:
                {
                    var limit = (DbLimitExpression)e;
                    var select = Translate(limit.Argument, alias);
                    if (select.Limit != null)
                    {
                        select = Wrap(select, alias);
                    }
                    select.Limit = Expr(limit.Limit);
                    return select;
                }

                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                    return Join((DbJoinExpression)e);

                case DbExpressionKind.GroupBy:
                {
                    var group = (DbGroupByExpression)e;
                    var select = Translate(group.Input.Expression, group.Input.VariableName);
                    if (!select.IsPlain)
                    {
                        select = Wrap(select, group.Input.VariableName);
                    }
                    scope[group.Input.VariableName] = select.Element;
                    scope[group.Input.GroupVariableName] = select.Element;
                    // Count() groups the whole input: no keys, one aggregate per result column.
                    var names = ((RowType)ElementOf(e).EdmType).Properties;
                    // The grouping keys are never read and no GROUP BY clause is written. A
                    // grouping with keys still gives a single row of aggregates over the whole
                    // input, where a complete provider groups by those keys.
                    select.Columns = string.Join(", ", group.Aggregates.Select((a, i) => Aggregate((DbFunctionAggregate)a) + " AS " + Quote(names[i].Name)));
                    return select;
                }
            }
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        private Select Join(DbJoinExpression e)
        {
            var element = new Symbol { Members = new Dictionary<string, Symbol>() };
            string from = null;
            foreach (var input in new[] { e.Left, e.Right })
            {
                // A side joins in place when it is a table or another join; anything else is a
                // derived table, so its own filter stays on its side of an outer join.
                var side = Input(input, s => !s.IsPlain);
                element.Members[input.VariableName] = side.Element;
                string sideFrom = side.Element.Members != null ? "(" + side.From + ")" : side.From;
                if (from == null)
                {
                    from = sideFrom;
                }
                else
                {
                    from += (e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " INNER JOIN ") + sideFrom;
                }
            }
            from += " ON " + Expr(e.JoinCondition);
            return new Select { From = from, Element = element };
        }

        /// <summary>
        /// The column list of a projection: a row's members by name, anything else by its leaf
        /// columns.
        /// </summary>
        private string Projection(DbExpression projection)
        {
            var row = projection as DbNewInstanceExpression;
            if (row == null)
            {
                return string.Join(", ", Columns(Resolve(projection), projection.ResultType, ""));
            }
            var members = ((RowType)row.ResultType.EdmType).Properties;
            var columns = new List<string>();
            for (int i = 0; i < members.Count; i++)
            {
                if (members[i].TypeUsage.EdmType is PrimitiveType)
                {
                    columns.Add(Expr(row.Arguments[i]) + " AS " + Quote(members[i].Name));
                }
                else
                {
                    columns.AddRange(Columns(Resolve(row.Arguments[i]), members[i].TypeUsage, members[i].Name + "_"));
                }
            }
            return string.Join(", ", columns);
        }

        private IEnumerable<string> Columns(object reached, TypeUsage type, string prefix)
        {
            if (reached is string)
            {
                yield return (string)reached + " AS " + Quote(prefix.TrimEnd('_'));
                yield break;
            }
            var symbol = (Symbol)reached;
            foreach (EdmMember member in ((StructuralType)type.EdmType).Members)
            {
                if (member is NavigationProperty)
                {
                    continue;
                }
                object inner = symbol.Member(member);
                if (inner is string)
                {
                    yield return (string)inner + " AS " + Quote(prefix + member.Name);
                }
                else
                {
                    foreach (var column in Columns(inner, member.TypeUsage, prefix + member.Name + "_"))
                    {
                        yield return column;
                    }
                }
            }
        }

        private string Render(Select select)
        {
            string sql = "SELECT " + (select.Columns ?? string.Join(", ", Columns(select.Element, select.ElementType, "")))
                + " FROM " + select.From;
            if (select.Where.Count > 0)
            {
                sql += " WHERE " + string.Join(" AND ", select.Where);
            }
            if (select.OrderBy != null)
            {
                sql += " ORDER BY " + select.OrderBy;
            }
            if (select.Limit != null)
            {
                sql += " LIMIT " + select.Limit;
            }
            return sql;
        }

        private string Aggregate(DbFunctionAggregate aggregate)
        {
            // The aggregate's Distinct flag and any arguments after the first are ignored, so a
            // distinct count is written as a plain COUNT, unlike a complete provider.
            return aggregate.Function.Name.ToUpperInvariant() + "(" + Expr(aggregate.Arguments[0]) + ")";
        }

        // ---------- scalar expressions ----------

        /// <summary>
        /// A variable or member: SQL text for a column, or the Symbol of a structured value.
        /// </summary>
        private object Resolve(DbExpression e)
        {
            if (e is DbVariableReferenceExpression)
            {
                return scope[((DbVariableReferenceExpression)e).VariableName];
            }
            if (e is DbPropertyExpression)
            {
                var property = (DbPropertyExpression)e;
                return ((Symbol)Resolve(property.Instance)).Member(property.Property);
            }
            return Expr(e);
        }

        private string Expr(DbExpression e)
        {
            // Of the comparisons, only Equals and GreaterThan are written. NotEquals, LessThan,
            // the other comparisons, arithmetic, Like and casts throw NotSupportedException,
            // unlike a complete provider.
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Property:
                case DbExpressionKind.VariableReference:
                    object reached = Resolve(e);
                    if (reached is string)
                    {
                        return (string)reached;
                    }
                    // A whole row stands for its first column, as in a null test of an outer
                    // join's side.
                    return Columns(reached, e.ResultType, "").First().Split(new[] { " AS " }, StringSplitOptions.None)[0];
                case DbExpressionKind.Constant:
                    return Constant((DbConstantExpression)e);
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Equals: return Binary(e, "=");
                case DbExpressionKind.GreaterThan: return Binary(e, ">");
                case DbExpressionKind.And: return Binary(e, "AND");
                case DbExpressionKind.Or: return Binary(e, "OR");
                case DbExpressionKind.Not:
                    return "(NOT " + Expr(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Expr(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.Case:
                {
                    var caseExpr = (DbCaseExpression)e;
                    string sql = "(CASE";
                    for (int i = 0; i < caseExpr.When.Count; i++)
                    {
                        sql += " WHEN " + Expr(caseExpr.When[i]) + " THEN " + Expr(caseExpr.Then[i]);
                    }
                    return sql + " ELSE " + Expr(caseExpr.Else) + " END)";
                }
                case DbExpressionKind.Function:
                    return Function((DbFunctionExpression)e);
                case DbExpressionKind.IsEmpty:
                    return "(NOT EXISTS (" + Render(Translate(((DbIsEmptyExpression)e).Argument, "Empty")) + "))";
            }
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        private string Binary(DbExpression e, string op)
        {
            var binary = (DbBinaryExpression)e;
            return "(" + Expr(binary.Left) + " " + op + " " + Expr(binary.Right) + ")";
        }

        private string Constant(DbConstantExpression constant)
        {
            object value = constant.Value;
            if (constantsAsParameters)
            {
                var parameter = new MySqlParameter("@p" + command.Parameters.Count, MariaDbProviderServices.DbTypeOf(constant.ResultType));
                parameter.Value = value;
                command.Parameters.Add(parameter);
                return parameter.ParameterName;
            }
            if (value is string)
            {
                return "'" + ((string)value).Replace("\\", "\\\\").Replace("'", "''") + "'";
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The canonical functions that the program's queries use.
        /// </summary>
        private string Function(DbFunctionExpression function)
        {
            var args = function.Arguments.Select(Expr).ToList();
            // Every canonical function except ToUpper and IndexOf throws NotSupportedException. A
            // complete provider also maps others, such as ToLower, Trim or Substring.
            switch (function.Function.Name)
            {
                case "ToUpper": return "UPPER(" + args[0] + ")";
                // Contains and StartsWith reach the provider as IndexOf(text, s) > 0 and = 1.
                case "IndexOf": return "LOCATE(" + args[0] + ", " + args[1] + ")";
            }
            throw new NotSupportedException(function.Function.FullName);
        }
    }
}
