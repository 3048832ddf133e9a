-- 学生收费：选择窗口、收费项目和用户部门树所查询的表（PostgreSQL）

CREATE TABLE XF部门 (
    部门编码 varchar(20) PRIMARY KEY,
    部门名称 varchar(50) NOT NULL,
    级别 integer NOT NULL,
    上级 varchar(20),
    末级 boolean NOT NULL DEFAULT false
);

-- 是否权限：0 无权限，1 有权限，2 第三种状态
CREATE TABLE XF用户部门 (
    登录名 varchar(30) NOT NULL,
    部门编码 varchar(20) NOT NULL,
    是否权限 integer NOT NULL DEFAULT 0,
    PRIMARY KEY (登录名, 部门编码)
);

CREATE TABLE XF收费类别 (
    序号 serial,
    收费类别编码 varchar(20) PRIMARY KEY,
    收费类别名称 varchar(50) NOT NULL,
    查询码 varchar(20),
    自定义项1 varchar(50), 自定义项2 varchar(50), 自定义项3 varchar(50), 自定义项4 varchar(50), 自定义项5 varchar(50),
    备注 varchar(200),
    禁用 integer NOT NULL DEFAULT 0,
    建档人 varchar(30), 建档日期 timestamp, 建档机器 varchar(50),
    变更人 varchar(30), 变更日期 timestamp, 变更机器 varchar(50)
);

CREATE TABLE XF专业 (
    序号 serial,
    专业编码 varchar(20) PRIMARY KEY,
    专业名称 varchar(50) NOT NULL,
    部门编码 varchar(20),
    查询码 varchar(20),
    自定义项1 varchar(50), 自定义项2 varchar(50), 自定义项3 varchar(50), 自定义项4 varchar(50), 自定义项5 varchar(50),
    备注 varchar(200),
    禁用 integer NOT NULL DEFAULT 0,
    建档人 varchar(30), 建档日期 timestamp, 建档机器 varchar(50),
    变更人 varchar(30), 变更日期 timestamp, 变更机器 varchar(50)
);

CREATE TABLE XF班级 (
    序号 serial,
    班级编码 varchar(20) PRIMARY KEY,
    班级名称 varchar(50) NOT NULL,
    专业编码 varchar(20),
    部门编码 varchar(20),
    收费类别编码 varchar(20),
    查询码 varchar(20),
    入学年份 integer,
    毕业年份 integer,
    自定义项1 varchar(50), 自定义项2 varchar(50), 自定义项3 varchar(50), 自定义项4 varchar(50), 自定义项5 varchar(50),
    备注 varchar(200),
    禁用 integer NOT NULL DEFAULT 0,
    建档人 varchar(30), 建档日期 timestamp, 建档机器 varchar(50),
    变更人 varchar(30), 变更日期 timestamp, 变更机器 varchar(50)
);

-- 字段名称是实收费用中该项目的金额字段（项目1 至 项目5）；没有名称或扣款顺序的项目不参与收款
CREATE TABLE XF收费项目 (
    收费项目编码 varchar(20) PRIMARY KEY,
    收费项目名称 varchar(50),
    字段名称 varchar(30) NOT NULL,
    扣款顺序 integer,
    查询码 varchar(20),
    禁用 integer NOT NULL DEFAULT 0
);
